/*
 * Drives the administrative record forms against the database without showing dialogs. The first
 * test stores a beneficiary with no-limit dates, AMC data and two mutual numbers, and reopens it
 * in Modification mode. It then edits a CMU period cell and the contact details through
 * FormSaisieCoordonnees, saves through the private EnregistrerTout and rereads the base from its
 * folder. The other two tests check single dialogs: FormDonneesExperimentationsEU must hand the
 * DateMin/DateMax bounds back on OK, and FormComplementaireEDI must show type-1 EDI details
 * read-only. Private controls and handlers are reached by name through Outils.Champ and
 * Outils.Appeler, so renaming one in a form breaks these tests at run time, not at compile time.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Consulteur_PdT;
using Consulteur_PdT.BDD;
using Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative;
using Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative.AMC;
using Consulteur_PdT.KitIntegrateur;
using Xunit;

namespace ConsulteurPdT.Tests
{
    /// <summary>
    /// Shares the BDD collection with the other classes that switch the current base through
    /// AccesBDD's static members, so their tests never interleave.
    /// </summary>
    [Collection("BDD")]
    public class FicheTests
    {
        [Fact]
        public void LesDonneesSaisiesArriventDansLaFicheEnregistree()
        {
            // Le programme écrit et relit les dates au format français (jj/mm/aaaa).
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The previous culture is kept and put back in finally, so a failed assertion does not
            // leave fr-FR set for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // The folder is kept so the same base can be reopened from disk once the form has
                // saved.
                string dossier = Outils.NouvelleBase();

                // Une fiche saisie manuellement déjà en base, rouverte comme par "Consulter".
                Beneficiaire benef = new Beneficiaire();
                benef.BDD_ORIG_ENREG = AccesKitInteg.TRUE;
                benef.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN = "DURAND";
                benef.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN = "JEANNE";
                benef.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN = "21/04/1980";
                benef.DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG = "1";
                benef.DonneesFamille.InformationsFamille.NIR_ASS = "2800475123456";
                benef.DonneesFamille.InformationsFamille.CLE_ASS = "12";
                // Une période de droits et un service AMO sans limite, comme après "Dupliquer" d'une fiche lue sur carte.
                benef.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1 = "01/01/2020";
                // These bounds must come back unchanged after the form round trip, as the last
                // assertion checks.
                benef.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1 = AccesKitInteg.DateMax;
                benef.DonneesFamille.ServiceAMOFamille.DEB_SEF = AccesKitInteg.DateMin;
                benef.DonneesFamille.ServiceAMOFamille.FIN_SEF = AccesKitInteg.DateMax;
                // AMC : numéro EDI, mutuelle "771234" dont le numéro prolonge une autre entrée avant elle, période CMU.
                var comp = benef.DonneesBeneficiaire.DonnesComplementaires;
                comp.TYP_COMP = "2";
                comp.CPL_EDI = "12345678901234567";
                comp.NUM_AMC_MUT = "771234";
                comp.DCMU_DEB_1 = "01/01/2024";
                comp.DCMU_FIN_1 = "31/12/2024";
                // The longer number 77123456 is added first, so the form must tell 771234 apart
                // from an earlier entry that starts with it. The last assertion expects
                // NUM_AMC_MUT to stay 771234.
                foreach (string numero in new[] { "77123456", "771234" })
                {
                    Mutuelle mutuelle = new Mutuelle { BDD_NUM_MUT = numero, BDD_NOM_MUT = "M" + numero };
                    Assert.True(AccesBDD.AjouterMutuelle(ref mutuelle));
                }
                Assert.True(AccesBDD.AjouterBeneficiaire(ref benef));
                // The form is then given what LireBeneficiaire returns for the new id.
                AccesBDD.Save();

                FormFicheAdministrative fiche = new FormFicheAdministrative();
                // The private currentBeneficiaire field is read and replaced below by reflection,
                // in the same way the coordinates button handler would replace it.
                fiche.InitializeView(null, TypeFormFicheAdministrative.Modification, AccesBDD.LireBeneficiaire(benef.id));
                FieldInfo courant = typeof(FormFicheAdministrative).GetField("currentBeneficiaire", BindingFlags.NonPublic | BindingFlags.Instance);

                // Ouverte, la fiche n'est pas modifiée (Mono commence une édition des grilles à leur liaison, sans focus).
                fiche.Show();
                Assert.False(fiche.IsModified);
                // Les cellules des périodes se saisissent (EditOnEnter) ; modifier une période CMU existante marque la fiche modifiée.
                Outils.Champ<TabControl>(fiche, "tabControlAdministratif").SelectedTab = Outils.Champ<TabPage>(fiche, "tabPageAMC");
                // The AMC panel's first child is the AMC user control, and the CMU period grid is
                // nested inside its CMU period control.
                DataGridView cmu = Outils.Champ<DataGridView>(Outils.Champ<UserControl>(Outils.Champ<Panel>(fiche, "panel_AMC_UserControl").Controls[0], "userControlPeriodeDeDroitsCMU"), "dataGridViewPeriodesDeDroits");
                cmu.Focus();
                // Column 1, row 0 is the end date of the single CMU period stored above
                // (01/01/2024 to 31/12/2024); making it current opens the editor at once.
                cmu.CurrentCell = cmu[1, 0];
                Assert.True(cmu.IsCurrentCellInEditMode);
                Assert.True(fiche.IsModified);
                // The new end date is typed into the editor. EndEdit must commit it, and the final
                // check expects DCMU_FIN_1 to read 31/12/2025.
                cmu.EditingControl.Text = "31/12/2025";
                Assert.True(cmu.EndEdit());
                // The AMO period grid must also go straight into edit mode on its first cell; its
                // value is left as it is.
                DataGridView amo = Outils.Champ<DataGridView>(fiche, "dataGridView_AMO_PeriodesDeDroits");
                amo.CurrentCell = amo[0, 0];
                Assert.True(amo.IsCurrentCellInEditMode);

                // Chemin OK de buttonModifierCoordonneesSaisies_Click, sans ShowDialog.
                FormSaisieCoordonnees saisie = new FormSaisieCoordonnees();
                // Initialized from the form's working copy; Resultat replaces that copy once OK
                // has succeeded.
                saisie.InitializeView((Beneficiaire)courant.GetValue(fiche));
                Outils.Champ<TextBox>(saisie, "textBoxAdresse").Text = "3 rue des Lilas";
                Outils.Champ<TextBox>(saisie, "textBoxCP").Text = "69003";
                Outils.Champ<TextBox>(saisie, "textBoxVille").Text = "Lyon";
                Outils.Champ<TextBox>(saisie, "textBoxTelephone1").Text = "0478000001";
                Outils.Champ<TextBox>(saisie, "textBoxTelephone2").Text = "0600000002";
                // OK must set DialogResult to OK before Resultat is taken as the new beneficiary.
                Outils.Appeler(saisie, "buttonOK_Click");
                Assert.Equal(DialogResult.OK, saisie.DialogResult);
                courant.SetValue(fiche, saisie.Resultat);

                // EnregistrerTout must return true. Reopening the same folder makes the values
                // below come from the saved base.
                Assert.True((bool)Outils.Appeler(fiche, "EnregistrerTout"));
                AccesBDD.ReInit(dossier);
                Beneficiaire relu = AccesBDD.LireBeneficiaire(benef.id);
                Assert.Equal(new[] { "3 rue des Lilas", "69003", "Lyon", "0478000001", "0600000002" },
                             new[] { relu.BDD_ADR_BEN, relu.BDD_CP_BEN, relu.BDD_VILLE_BEN, relu.BDD_TEL1_BEN, relu.BDD_TEL2_BEN });
                // The no-limit bounds, the EDI number, mutual number 771234 and the edited CMU end
                // date must all survive the save.
                Assert.Equal(new[] { AccesKitInteg.DateMax, AccesKitInteg.DateMin, AccesKitInteg.DateMax, "12345678901234567", "771234", "31/12/2025" },
                             new[] { relu.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1, relu.DonneesFamille.ServiceAMOFamille.DEB_SEF, relu.DonneesFamille.ServiceAMOFamille.FIN_SEF,
                                     relu.DonneesBeneficiaire.DonnesComplementaires.CPL_EDI, relu.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT, relu.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1 });
                // Dispose is reached only if every assertion passes; the culture is restored
                // either way.
                fiche.Dispose();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void LesDatesSansLimiteDesExperimentationsEuropeennesSontConserveesParOK()
        {
            Beneficiaire benef = new Beneficiaire();
            var experimentation = benef.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire;
            experimentation.VAL_DEB_EXP_B = AccesKitInteg.DateMin;
            experimentation.VAL_FIN_EXP_B = AccesKitInteg.DateMax;

            // Chemin OK de buttonDonneesEuropeennes_Click, sans ShowDialog.
            FormDonneesExperimentationsEU form = new FormDonneesExperimentationsEU();
            // With the validity running from DateMin to DateMax, the dialog shows DateExtremum in
            // a single text box instead of a date.
            form.InitializeView(TypeExperimentationEU.Beneficiaire, ref benef, false);
            Assert.Equal(AccesKitInteg.DateExtremum, Outils.Champ<TextBox>(form, "textBoxValiditeAu").Text);
            // OK must not turn the displayed DateExtremum back into other dates. The check reads
            // experimentation, the object taken from benef before the dialog was initialized.
            Outils.Appeler(form, "buttonOK_Click");
            Assert.Equal(new[] { AccesKitInteg.DateMin, AccesKitInteg.DateMax }, new[] { experimentation.VAL_DEB_EXP_B, experimentation.VAL_FIN_EXP_B });
        }

        [Fact]
        public void LesDetailsEDIDeType1SontAffichesEnLectureSeule()
        {
            Beneficiaire benef = new Beneficiaire();
            // TYP_COMP 2 with the type-1 flag set must enable only the type-1 group; the type-2
            // group stays disabled.
            benef.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP = "2";
            benef.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE1 = AccesKitInteg.TRUE;
            benef.DonneesBeneficiaire.DonnesComplementaires.EDI_CONV0 = "AB";
            benef.DonneesBeneficiaire.DonnesComplementaires.EDI_CRIT0 = "123";

            FormComplementaireEDI form = new FormComplementaireEDI();
            // The second argument is false.
            form.InitializeView(benef, false);

            TextBox convention = Outils.Champ<TextBox>(form, "textBoxConvention0");
            Assert.Equal("AB", convention.Text);
            Assert.Equal("123", Outils.Champ<TextBox>(form, "textBoxCritere0").Text);
            // Read-only rather than disabled: the convention text stays shown and selectable but
            // cannot be edited.
            Assert.True(convention.ReadOnly);
            Assert.True(Outils.Champ<GroupBox>(form, "groupBoxType1").Enabled);
            Assert.False(Outils.Champ<GroupBox>(form, "groupBoxType2").Enabled);
        }
    }
}
