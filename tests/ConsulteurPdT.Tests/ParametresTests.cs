/*
 * Works through settings and database housekeeping on the static state of FormGeneral and
 * AccesBDD. When a test needs FormGeneral's settings folder or AccesBDD's backup folder elsewhere,
 * it swaps that private static field by reflection and restores the original in finally. The
 * current directory is handled the same way, because later tests read the same state. Folders come
 * from NouveauDossier or Outils.NouvelleBase under the temp path, and calling AccesBDD.ReInit on a
 * folder is how a test rereads what was saved there. The FormGeneral test unhooks the reader
 * handlers its constructor adds, so the reader tests are not disturbed.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Consulteur_PdT;
using Consulteur_PdT.BDD;
using Consulteur_PdT.IHM.Caisses;
using Consulteur_PdT.IHM.Médecins;
using Consulteur_PdT.KitIntegrateur;
using Xunit;

namespace ConsulteurPdT.Tests
{
    /// <summary>Funds, settings, import of an earlier base, data folder move and backup copy.</summary>
    [Collection("BDD")]
    public class ParametresTests
    {
        static string NouveauDossier()
        {
            // The GUID keeps folders from different tests and runs apart.
            string dossier = Path.Combine(Path.GetTempPath(), "param-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dossier);
            return dossier;
        }

        [Fact]
        public void UneCaisseSaisieSeRetrouveDansLaListeEtSeModifie()
        {
            string dossier = Outils.NouvelleBase();
            FormSaisieCaisse ajout = new FormSaisieCaisse();
            // Regime 01, fund 751 and centre 0001 make up the number searched for at the end.
            Outils.Champ<TextBox>(ajout, "textBoxRegime").Text = "01";
            Outils.Champ<TextBox>(ajout, "textBoxCaisse").Text = "751";
            Outils.Champ<TextBox>(ajout, "textBoxCentre").Text = "0001";
            Outils.Champ<TextBox>(ajout, "textBoxNomCaisseCentre").Text = "CPAM PARIS";
            Outils.Appeler(ajout, "buttonEnregistrer_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, ajout.DialogResult);
            Caisse caisse = ajout.CaisseSaisie;
            Assert.True(AccesBDD.AjouterCaisse(ref caisse));
            AccesBDD.Save();

            // The list searches by name as the user types.
            UserControlCaisses liste = new UserControlCaisses();
            liste.InitializeView();
            Outils.Champ<RadioButton>(liste, "radioButtonRechercherParNom").Checked = true;
            // Typing lowercase cpam must filter the grid without any button press and match CPAM
            // PARIS.
            Outils.Champ<TextBox>(liste, "textBoxRechercherParNom").Text = "cpam";
            DataGridView grille = Outils.Champ<DataGridView>(liste, "dataGridViewListeCaisses");
            Assert.Equal("CPAM PARIS", Assert.Single(grille.Rows.Cast<DataGridViewRow>()).Cells["columnNomCaisse"].Value);

            FormSaisieCaisse modif = new FormSaisieCaisse();
            // Each row's Tag holds the fund id as a string. In Modification mode, the regime box
            // must be read-only.
            modif.InitializeView(TypeFormSaisieCaisse.Modification, AccesBDD.LireCaisse(grille.Rows[0].Tag as string));
            Assert.True(Outils.Champ<TextBox>(modif, "textBoxRegime").ReadOnly);
            Outils.Champ<TextBox>(modif, "textBoxVille").Text = "Paris";
            Outils.Appeler(modif, "buttonEnregistrer_Click", null, EventArgs.Empty);
            Assert.True(AccesBDD.ModifierCaisse(modif.CaisseSaisie));
            AccesBDD.Save();

            // Reopening the folder rereads the saved base. The fund keeps the id AjouterCaisse
            // gave it, plus the name and the city added afterwards.
            AccesBDD.ReInit(dossier);
            // The search is by number, with regime 01, fund 751 and an empty centre.
            Caisse lue = Assert.Single(AccesBDD.RechercherCaisses(ModeRecherche.Numero, "01", "751", ""));
            Assert.Equal(new[] { caisse.id, "CPAM PARIS", "Paris" }, new[] { lue.id, lue.BDD_NOM_CAISSE, lue.BDD_VILLE_CAISSE });
        }

        [Fact]
        public void LesParametresModifiesSontEnregistresDansLeFichierDeParametres()
        {
            // The settings folder is a private static field. It points to a temp copy of
            // Parametres.config during the test and is restored in finally.
            FieldInfo champDossier = typeof(FormGeneral).GetField("m_adpCommonApplicationData", BindingFlags.NonPublic | BindingFlags.Static);
            object dossierOrigine = champDossier.GetValue(null);
            string dossier = NouveauDossier();
            string fichier = Path.Combine(dossier, FormGeneral.rfpConfigFile);
            File.Copy(Path.Combine(Outils.DossierProgramme, "Parametres.config"), fichier);
            try
            {
                champDossier.SetValue(null, dossier);
                // Null entries from GetPortsCOM are dropped. The last port is chosen so the port
                // combo box has a value to keep, and Last throws if no port is listed.
                StrCOM[] ports = AccesKitInteg.GetPortsCOM().Where(p => p != null).ToArray();
                AppConfig config = new AppConfig { Lecteur_NumeroDePort = ports.Last().sPort, Lecteur_RepertoireDeDonnees = dossier };
                UserControlParametres parametres = new UserControlParametres();
                parametres.InitializeView(config);
                // Right after initialization from config, nothing counts as modified.
                Assert.False(parametres.IsModified);

                // Every print option, alone, makes the settings modified.
                Outils.Champ<CheckBox>(Outils.Champ<UserControlImpression>(parametres, "userControlImpression"), "checkBoxAssure").Checked = false;
                Assert.True(parametres.IsModified);
                Outils.Champ<TextBox>(parametres, "textBoxNDerniersJours").Text = "30";
                Outils.Champ<CheckBox>(parametres, "checkBoxSaisieDynamiqueBeneficiaires").Checked = false;
                // Opening the port list keeps the chosen port.
                Outils.Appeler(parametres, "comboBoxNumeroDePort_DropDown", null, EventArgs.Empty);

                // Sauver must accept the view and copy it into config, and SaveAppConfig then
                // writes it into the redirected folder.
                Assert.True(parametres.Sauver(ref config));
                FormGeneral.SaveAppConfig(config);

                // The file is opened directly as a mapped configuration, so the values come from
                // disk.
                var lu = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = fichier }, ConfigurationUserLevel.None).AppSettings.Settings;
                // Keys, in order: day count, dynamic entry, insured print option, port and data
                // folder.
                Assert.Equal(new[] { "30", "False", "False", ports.Last().sPort, dossier },
                             new[] { "Performance_NDerniersJours", "Performance_SaisieDynamique", "Impr_Assure", "Lecteur_NumeroDePort", "Lecteur_RepertoireDeDonnees" }.Select(c => lu[c].Value));

                // A day count out of the byte range is refused, and a new data folder typed with it
                // is not kept, so that OK, once the count is mended, still moves the base.
                Outils.Champ<TextBox>(parametres, "textBoxNDerniersJours").Text = "300";
                Outils.Champ<TextBox>(parametres, "textBoxRepertoireDeDonnees").Text = NouveauDossier();
                Assert.False(parametres.Sauver(ref config));
                // config still holds the first folder, not the one typed along with 300.
                Assert.Equal(dossier, config.Lecteur_RepertoireDeDonnees);
            }
            finally { champDossier.SetValue(null, dossierOrigine); }
        }

        [Fact]
        public void ApresUnChangementDeDonneesLesListesSontRelues()
        {
            FieldInfo champDossier = typeof(FormGeneral).GetField("m_adpCommonApplicationData", BindingFlags.NonPublic | BindingFlags.Static);
            object dossierOrigine = champDossier.GetValue(null);
            // The current directory is saved, since FormGeneral is built with it set to the
            // program folder.
            string repertoire = Environment.CurrentDirectory, parametres = NouveauDossier();
            File.Copy(Path.Combine(Outils.DossierProgramme, "Parametres.config"), Path.Combine(parametres, FormGeneral.rfpConfigFile));
            // The program starts on a base holding a beneficiary of today and a doctor.
            string dossier = Outils.NouvelleBase();
            AccesBDD.BDD_FLAG_BASE_INIT = true;
            Beneficiaire[] benefs = { new Beneficiaire() };
            // Registered today, so the one-day window set below (Performance_NDerniersJours = 1)
            // lists this beneficiary.
            benefs[0].DonneesConsultation.DATE_ENREG = DateTime.Now.ToShortDateString();
            benefs[0].DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN = "21/04/1980";
            Medecin medecin = new Medecin { BDD_NOM_MED = "MARTIN", BDD_SPE_MED = "01" };
            Assert.True(AccesBDD.AjouterBeneficiaires(ref benefs) && AccesBDD.AjouterMedecin(ref medecin));
            FormGeneral general = null;
            try
            {
                champDossier.SetValue(null, parametres);
                Environment.CurrentDirectory = Outils.DossierProgramme;
                // The settings must be written before the constructor, which reads them.
                FormGeneral.SaveAppConfig(new AppConfig { Performance_NDerniersJours = 1, Lecteur_RepertoireDeDonnees = dossier, Lecteur_KitIntegrateur = Path.Combine(Outils.DossierProgramme, FormGeneral.rfpDechargeur) });
                general = new FormGeneral();
                // Unhooked from the reader, which other tests run: the constructor hooks it again.
                AccesKitInteg.BackgroundWorker.DoWork -= (DoWorkEventHandler)Delegate.CreateDelegate(typeof(DoWorkEventHandler), typeof(AccesKitInteg).GetMethod("backgroundWorker_DoWork", BindingFlags.NonPublic | BindingFlags.Static));
                UserControlConsultationBeneficiaires vueBenefs = Outils.Champ<UserControlConsultationBeneficiaires>(general, "UCConsultationBeneficiaires");
                // The same applies to the instance handler, with vueBenefs as its target.
                AccesKitInteg.BackgroundWorker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), vueBenefs, "BackgroundWorker_RunWorkerCompleted");
                DataGridView benefsListes = Outils.Champ<DataGridView>(vueBenefs, "dataGridViewListeBeneficiaires");
                UserControlMedecins vueMedecins = Outils.Champ<UserControlMedecins>(general, "UCMedecins");
                // The number of specialties must stay the same after the lists are reread.
                int specialites = Outils.Champ<ComboBox>(vueMedecins, "comboBoxSpecialite").Items.Count;
                Assert.Single(benefsListes.Rows);

                // In Paramétrage, the data folder goes to another base, then Médecins, then the beneficiaries.
                Outils.Appeler(general, "ChangeVue", Vue.Parametrage);
                // AccesBDD switches to a second base holding only DURAND, as if the data folder
                // had been changed in Paramétrage.
                Outils.NouvelleBase();
                medecin = new Medecin { BDD_NOM_MED = "DURAND", BDD_SPE_MED = "01" };
                Assert.True(AccesBDD.AjouterMedecin(ref medecin));
                // resetBenefs on the settings view is set by hand. Leaving Paramétrage for
                // Médecins then rereads the doctors.
                Outils.Champ<GroupBox>(general, "groupBoxPrincipale").Controls.OfType<UserControlParametres>().Single().resetBenefs = true;
                Outils.Appeler(general, "ChangeVue", Vue.Medecins);
                Assert.Equal("DURAND", Assert.Single(Outils.Champ<DataGridView>(vueMedecins, "dataGridViewListeMedecins").Rows.Cast<DataGridViewRow>()).Cells[0].Value);
                Assert.Equal(specialites, Outils.Champ<ComboBox>(vueMedecins, "comboBoxSpecialite").Items.Count);
                Outils.Appeler(general, "ChangeVue", Vue.ConsultBeneficiaires);
                // The beneficiary list is reread from the new base, which holds no beneficiary.
                Assert.Empty(benefsListes.Rows);
            }
            finally
            {
                // general is a message filter and is removed from the application before it is
                // disposed.
                Application.RemoveMessageFilter(general);
                general?.Dispose();
                champDossier.SetValue(null, dossierOrigine);
                Environment.CurrentDirectory = repertoire;
            }
        }

        /// <summary>A record of the earlier version's data files (2761 characters), with its identity fields.</summary>
        static string EnregistrementV1(string dateEnreg, string nom, string naissance)
        {
            // Values sit at zero-based offsets in 2761 spaces: registration date at 96, name at
            // 373, birth date at 413, address at 2616 and phone at 2731.
            char[] e = new string(' ', 2761).ToCharArray();
            foreach (var (position, valeur) in new[] { (96, dateEnreg), (196, "1580375123456"), (209, "45"), (373, nom), (398, "JEAN"), (413, naissance), (2616, "12 RUE DES LILAS"), (2731, "0102030405") })
                valeur.CopyTo(0, e, position, valeur.Length);
            return new string(e);
        }

        [Fact]
        public void UneBaseV1PuisUneBaseV2SImportent()
        {
            string base1 = Outils.NouvelleBase();
            string v1 = NouveauDossier();
            // An empty index file sits next to a data file that holds both records back to back,
            // with no separator.
            File.WriteAllText(Path.Combine(v1, "CnsPlusIndex.txt"), "");
            File.WriteAllText(Path.Combine(v1, "CnsPlusData1.txt"), EnregistrementV1("01/02/2005", "DUPONT", "15/03/1958") + EnregistrementV1("10/06/2012", "DURAND", "02/11/1970"));

            // ImportBaseV1 is private and static, and it only returns the records; adding them is
            // a separate step.
            Beneficiaire[] importes = (Beneficiaire[])Outils.AppelerStatique(typeof(AccesBDD), "ImportBaseV1", v1);
            Assert.True(AccesBDD.AjouterBeneficiaires(ref importes));
            Beneficiaire dupont = AccesBDD.RechercherBeneficiaires(ModeRecherche.Nom, "dupont").Single();
            // Birth date 15/03/1958 comes back as 15/03/58 and the address gains a line break,
            // while the registration date is kept whole.
            Assert.Equal(new[] { "01/02/2005", "15/03/58", "12 RUE DES LILAS" + Environment.NewLine, "0102030405" },
                         new[] { dupont.DonneesConsultation.DATE_ENREG, dupont.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN, dupont.BDD_ADR_BEN, dupont.BDD_TEL1_BEN });

            // A V2 base holding one of them and a new one: only the new one is added.
            AccesBDD.Save();
            // The V2 base is a second fresh base filled from the same import, with DURAND renamed
            // MARTIN, so it holds DUPONT and MARTIN.
            string v2 = Outils.NouvelleBase();
            Beneficiaire[] autre = (Beneficiaire[])Outils.AppelerStatique(typeof(AccesBDD), "ImportBaseV1", v1);
            autre[1].DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN = "MARTIN";
            Assert.True(AccesBDD.AjouterBeneficiaires(ref autre));
            AccesBDD.Save();
            AccesBDD.ReInit(base1);
            // base1 already holds DUPONT and DURAND, so importing the V2 base adds only MARTIN,
            // giving three names, not four.
            importes = (Beneficiaire[])Outils.AppelerStatique(typeof(AccesBDD), "ImportBaseV2", Path.Combine(v2, "CnsPlusIndex.cns"));
            Assert.True(AccesBDD.AjouterBeneficiaires(ref importes));
            Assert.Equal(new[] { "DUPONT", "DURAND", "MARTIN" },
                         AccesBDD.RechercherBeneficiaires(ModeRecherche.Tous, "").Select(b => b.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN).OrderBy(n => n));
        }

        [Fact]
        public void LaBaseSeDeplaceEnRemplacantLaBaseDeDestinationEtSeSauvegarde()
        {
            string origine = Outils.NouvelleBase();
            Caisse caisse = new Caisse { BDD_RGG_COD = "01", BDD_RTT_CAI = "751", BDD_RTT_UGE = "0001" };
            AccesBDD.AjouterCaisse(ref caisse);
            string destination = NouveauDossier();
            File.Copy(Path.Combine(Outils.DossierProgramme, "Template.cns"), Path.Combine(destination, "CnsPlusIndex.cns"));

            // The same folder spelled otherwise keeps the base.
            Assert.False(AccesBDD.DeplacerBase(Path.Combine(origine, "inexistant")));
            Assert.True(AccesBDD.DeplacerBase(Path.Combine(origine, ".")));
            // Moving to destination replaces its template base and leaves no index file in
            // origine.
            Assert.True(AccesBDD.DeplacerBase(destination));
            Assert.False(File.Exists(Path.Combine(origine, "CnsPlusIndex.cns")));

            // The backup folder is a private static field as well, swapped and restored around
            // Sauvegarde.
            FieldInfo champSauvegarde = typeof(AccesBDD).GetField("adpRepSauvegarde", BindingFlags.NonPublic | BindingFlags.Static);
            object sauvegardeOrigine = champSauvegarde.GetValue(null);
            string sauvegarde = NouveauDossier();
            try
            {
                champSauvegarde.SetValue(null, sauvegarde);
                Assert.True(AccesBDD.Sauvegarde());
            }
            finally { champSauvegarde.SetValue(null, sauvegardeOrigine); }

            // Both the moved base and the backup must hold exactly the one fund added before the
            // move.
            foreach (string dossier in new[] { destination, sauvegarde })
            {
                AccesBDD.ReInit(dossier);
                Assert.Single(AccesBDD.RechercherCaisses(ModeRecherche.Tous, "", "", ""));
            }
        }
    }
}
