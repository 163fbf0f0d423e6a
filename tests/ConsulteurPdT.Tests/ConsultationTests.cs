/*
 * Drives the beneficiary consultation view and its dialogs directly, over a fresh base, through
 * Outils helpers that reach private fields and handlers by name. The tests cover searching and
 * sorting the list, and bringing back an already open record after a new search. They also cover
 * merging records read from the reader with those in base, and sorting update conflicts by the
 * user's choice. Printing goes through a preview controller, so the pages can be counted or
 * compared as images. Vue detaches each new view from the shared AccesKitInteg worker, so only the
 * direct calls here reach its completion handler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Consulteur_PdT;
using Consulteur_PdT.BDD;
using Consulteur_PdT.IHM.Consultation_bénéficiaires;
using Consulteur_PdT.KitIntegrateur;
using Xunit;

namespace ConsulteurPdT.Tests
{
    [Collection("BDD")]
    public class ConsultationTests
    {
        /// <summary>
        /// Fixed identity with rank 1, NIR and key; datOp is the card's operation date that decides
        /// which of two versions is the newer, and nbPerCC fills the protected ETM field that makes
        /// a conflict below.
        /// </summary>
        static Beneficiaire Benef(string nom, string datOp, string nbPerCC)
        {
            Beneficiaire benef = new Beneficiaire();
            benef.BDD_ORIG_ENREG = AccesKitInteg.FALSE;
            benef.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN = nom;
            benef.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN = "JEANNE";
            benef.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN = "21/04/1980";
            benef.DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG = "1";
            benef.DonneesFamille.InformationsFamille.NIR_ASS = "2800475123456";
            benef.DonneesFamille.InformationsFamille.CLE_ASS = "12";
            benef.DonneesFamille.DonneesCarteVitale.DAT_OP = datOp;
            benef.DonneesProtegees.DonneesETM.NB_PER_CC = nbPerCC;
            return benef;
        }

        static UserControlConsultationBeneficiaires Vue()
        {
            // Removing a handler needs a delegate equal to the one added, that is, the same
            // private method bound to this same instance, which CreateDelegate rebuilds by
            // reflection.
            UserControlConsultationBeneficiaires vue = new UserControlConsultationBeneficiaires();
            // Appelé directement par les tests : désabonné du lecteur, que d'autres tests font travailler.
            AccesKitInteg.BackgroundWorker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(
                typeof(RunWorkerCompletedEventHandler), vue, vue.GetType().GetMethod("BackgroundWorker_RunWorkerCompleted", BindingFlags.NonPublic | BindingFlags.Instance));
            return vue;
        }

        [Fact]
        public void LaRechercheSuitLaSaisieEtLesTrisParDateEtParNom()
        {
            Outils.NouvelleBase();
            // Of the four records, only DURAND gets another NIR, and the second MARTIN is renamed
            // ALICE so the two MARTIN rows can be told apart.
            Beneficiaire[] enBase = { Benef("MARTINEZ", "01/01/2020", ""), Benef("DURAND", "01/01/2020", ""), Benef("MARTIN", "01/01/2020", ""), Benef("MARTIN", "01/01/2020", "") };
            enBase[1].DonneesFamille.InformationsFamille.NIR_ASS = "1700175000111";
            enBase[3].DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN = "ALICE";
            // L'ordre du texte affiché n'est pas celui des dates.
            string[] dates = { "20/11/2024", "13/12/2023", "05/01/2025", "01/03/2024" };
            // Same hour on every record, so the order below depends on the dates alone.
            for (int i = 0; i < 4; i++)
            {
                enBase[i].DonneesConsultation.DATE_ENREG = dates[i];
                enBase[i].DonneesConsultation.HEURE_ENREG = "10:00";
            }
            Assert.True(AccesBDD.AjouterBeneficiaires(ref enBase));
            UserControlConsultationBeneficiaires vue = Vue();
            vue.InitializeView(new AppConfig { Performance_NDerniersJours = 3 });
            DataGridView grille = Outils.Champ<DataGridView>(vue, "dataGridViewListeBeneficiaires");
            // Each row as "NAME FIRSTNAME" from its first two cells, in display order.
            Func<string[]> lignes = () => grille.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();

            Outils.Champ<RadioButton>(vue, "radioButtonRechercherParNom").Checked = true;
            // "mart" matches both MARTIN records and MARTINEZ but not DURAND; sorting by name then
            // gives MARTIN ALICE, MARTIN JEANNE, MARTINEZ JEANNE.
            Outils.Champ<TextBox>(vue, "textBoxRechercherParNom").Text = "mart";
            Outils.Appeler(vue, "buttonTrierParNom_Click", null, null);
            Assert.Equal(new[] { "MARTIN ALICE", "MARTIN JEANNE", "MARTINEZ JEANNE" }, lignes());
            Outils.Champ<RadioButton>(vue, "radioButtonRechercherParNIR").Checked = true;
            // No button is clicked after typing: the list follows the text, and "17001" matches
            // only DURAND's NIR 1700175000111; rows carry the record id in Tag.
            Outils.Champ<TextBox>(vue, "textBoxRechercherParNIR").Text = "17001";
            Assert.Equal(enBase[1].id, Assert.Single(grille.Rows.Cast<DataGridViewRow>()).Tag);
            Outils.Champ<RadioButton>(vue, "radioButtonListeComplete").Checked = true;
            Outils.Appeler(vue, "buttonRechercher_Click", null, null);
            // The full list comes newest first: 05/01/2025 MARTIN JEANNE, 20/11/2024 MARTINEZ,
            // 01/03/2024 MARTIN ALICE, 13/12/2023 DURAND.
            string[] plusRecentsDabord = { "MARTIN JEANNE", "MARTINEZ JEANNE", "MARTIN ALICE", "DURAND JEANNE" };
            Assert.Equal(plusRecentsDabord, lignes());
            // Sorting by date gives oldest first, the reverse; comparing the text would instead
            // give ALICE, MARTIN JEANNE, DURAND, MARTINEZ.
            Outils.Appeler(vue, "buttonTrierParDate_Click", null, null);
            Assert.Equal(plusRecentsDabord.Reverse(), lignes());
        }

        [Fact]
        public void UneFicheDejaOuverteEstRestaureeApresUneNouvelleRecherche()
        {
            Outils.NouvelleBase();
            Beneficiaire[] enBase = { Benef("MARTIN", "01/01/2020", "") };
            Assert.True(AccesBDD.AjouterBeneficiaires(ref enBase));
            // The view sits on a host form so that the record windows it opens can be found among
            // that form's OwnedForms.
            Form principale = new Form();
            UserControlConsultationBeneficiaires vue = Vue();
            principale.Controls.Add(vue);
            vue.InitializeView(new AppConfig());
            Outils.Champ<RadioButton>(vue, "radioButtonListeComplete").Checked = true;
            DataGridView grille = Outils.Champ<DataGridView>(vue, "dataGridViewListeBeneficiaires");
            try
            {
                // Chaque recherche refait les identifiants des lignes : la fiche réduite est rouverte.
                for (int i = 0; i < 2; i++)
                {
                    Outils.Appeler(vue, "buttonRechercher_Click", null, null);
                    grille.Rows[0].Selected = true;
                    Outils.Appeler(vue, "buttonConsulter_Click", null, null);
                    if (i == 0) principale.OwnedForms[0].WindowState = FormWindowState.Minimized;
                }
                // A single owned form in Normal state: the same record was not opened twice, and
                // its minimized window was restored.
                Assert.Equal(FormWindowState.Normal, Assert.Single(principale.OwnedForms).WindowState);
            }
            finally
            {
                // The record windows are disposed before the host, even when an assertion fails.
                foreach (Form fiche in principale.OwnedForms) fiche.Dispose();
                principale.Dispose();
            }
        }

        [Fact]
        public void UnRetourDeVisiteRemplaceConserveEtAjouteLesFiches()
        {
            Outils.NouvelleBase();
            Beneficiaire[] enBase = { Benef("MARTIN", "01/01/2020", ""), Benef("PETIT", "01/06/2021", "") };
            Assert.True(AccesBDD.AjouterBeneficiaires(ref enBase));

            // Lu : MARTIN plus récent (Remplacer), PETIT plus ancien (Conserver), DURAND nouveau.
            Beneficiaire[] lus = { Benef("MARTIN", "01/06/2021", ""), Benef("PETIT", "01/01/2020", ""), Benef("DURAND", "01/01/2020", "") };
            UserControlConsultationBeneficiaires vue = Vue();
            // Puts the view's progress dialog in TDechBenef mode for three items before the
            // completion handler is called with the three records as its Result, no error and not
            // cancelled.
            Outils.Champ<FormTraitementEnCours>(vue, "traitementEnCours").SetProgressMode(3, AccesKitInteg.TDechBenef);
            Outils.Appeler(vue, "BackgroundWorker_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(lus, null, false));

            DataGridView grille = Outils.Champ<DataGridView>(vue, "dataGridViewListeBeneficiaires");
            // Three rows after the merge; the first two keep the ids of the records already in
            // base, so MARTIN was replaced in place rather than duplicated.
            Assert.Equal(3, grille.Rows.Count);
            Assert.Equal(enBase[0].id, grille.Rows[0].Tag);
            Assert.Equal(enBase[1].id, grille.Rows[1].Tag);
            Assert.Equal(3, AccesBDD.RechercherBeneficiaires(ModeRecherche.Tous, string.Empty).Length);
            // Both stored DAT_OP read 01/06/2021: MARTIN took the newer card's date, and PETIT
            // kept its own, newer one.
            Assert.Equal("01/06/2021", AccesBDD.LireBeneficiaire(enBase[0].id).DonneesFamille.DonneesCarteVitale.DAT_OP);
            Assert.Equal("01/06/2021", AccesBDD.LireBeneficiaire(enBase[1].id).DonneesFamille.DonneesCarteVitale.DAT_OP);
        }

        [Fact]
        public void LaMiseAJourConflictuelleRangeChaqueConflitSelonLeChoix()
        {
            // Two conflicts, each a base version with NB_PER_CC "1" against a newer reader version
            // without it.
            ArrayList conflits = new ArrayList(), conserver = new ArrayList(), remplacer = new ArrayList();
            foreach (string nom in new[] { "MARTIN", "PETIT" })
            {
                MiseAJourConflictuelle MAJ = new MiseAJourConflictuelle();
                MAJ.objetBase = Benef(nom, "01/01/2020", "1");
                MAJ.objetLecteur = Benef(nom, "01/06/2021", "");
                conflits.Add(MAJ);
            }
            FormMiseAJourConflictuelle form = new FormMiseAJourConflictuelle();
            form.InitializeView(conflits, ref conserver, ref remplacer);
            // Ticks Remplacer on row 1 only (PETIT); validating sends the unticked MARTIN to
            // conserver and PETIT to remplacer.
            Outils.Champ<DataGridView>(form, "dataGridViewConflits")["columnRemplacer", 1].Value = true;
            Outils.Appeler(form, "buttonValider_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { conflits[0] }, conserver.ToArray());
            Assert.Equal(new[] { conflits[1] }, remplacer.ToArray());

            // Fermée sans valider : tout est conservé.
            conserver.Clear(); remplacer.Clear();
            form = new FormMiseAJourConflictuelle();
            form.InitializeView(conflits, ref conserver, ref remplacer);
            // The same tick is set again, so the result shows that closing without validating
            // ignores it.
            Outils.Champ<DataGridView>(form, "dataGridViewConflits")["columnRemplacer", 1].Value = true;
            Outils.Appeler(form, "FormMiseAJourConflictuelle_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.Equal(2, conserver.Count);
            Assert.Empty(remplacer);
        }

        [Fact]
        public void LaFicheSImprimeSurPlusieursPagesSelonLesOptions()
        {
            // Il faut une imprimante par défaut (tests/imprimante.sh) ; la caisse est cherchée en base.
            Outils.NouvelleBase();
            AppConfig config = new AppConfig();
            Beneficiaire benef = Benef("MARTIN", "01/06/2021", "");
            // string.Join over 40 nulls gives 39 newlines, so the comment becomes 39 lines of
            // text, enough to spill onto a second page.
            benef.BDD_COMMENT_BEN = string.Join("\n", new string[40]).Replace("\n", "Ligne de commentaire\n");
            int[] pages = new int[2];
            // The first pass prints the comments (2 pages); the second turns Impr_Commentaires off
            // (1 page).
            for (int i = 0; i < 2; i++)
            {
                pages[i] = Pages(config, benef).Length;
                config.Impr_Commentaires = false;
            }
            Assert.Equal(new[] { 2, 1 }, pages);

            // Chaque paire s'imprime pareil : ville et cedex sans code postal ; période CMU sans fin ;
            // attestation papier jamais ouverte, sans bande vide ; service associé de type « Non renseigné ».
            Caisse caisse = new Caisse { BDD_VILLE_CAISSE = "PARIS", BDD_CEDEX_CAISSE = "CEDEX 19" };
            Assert.True(AccesBDD.AjouterCaisse(ref caisse));
            Beneficiaire[] paire = { Benef("MARTIN", "01/06/2021", ""), Benef("MARTIN", "01/06/2021", "") };
            foreach (Beneficiaire b in paire)
            {
                b.BDD_ORIG_ENREG = AccesKitInteg.TRUE;
                b.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP = "3";
                b.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1 = "01/01/2024";
            }
            // 99/99/9999 and "..." are the two end values that must print alike.
            paire[0].DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1 = "99/99/9999";
            paire[1].DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1 = "...";
            paire[1].BDD_TYP_ATTES = "1";
            string rendu = Rendu(paire[0]);
            // The caisse is rewritten as postal code " PARIS", city "CEDEX", cedex "19" and saved
            // before the second render, which must match the first layout exactly.
            caisse.BDD_CP_CAISSE = " PARIS"; caisse.BDD_VILLE_CAISSE = "CEDEX"; caisse.BDD_CEDEX_CAISSE = "19";
            Assert.True(AccesBDD.ModifierCaisse(caisse));
            Assert.Equal(rendu, Rendu(paire[1]));
            // Second comparison: same service "X", typed "Non renseigné" on one and left unset on
            // the other, after clearing the second's attestation type.
            paire[0].BDD_SER_ASS = paire[1].BDD_SER_ASS = "X";
            paire[0].BDD_TYP_SER = "Non renseigné";
            paire[1].BDD_TYP_ATTES = "";
            Assert.Equal(Rendu(paire[0]), Rendu(paire[1]));
        }

        static Image[] Pages(AppConfig config, Beneficiaire benef)
        {
            // PreviewPrintController renders the pages to images in memory instead of printing
            // them, one image per page.
            FormImpression form = new FormImpression();
            form.InitializeView(config, benef);
            PrintDocument document = Outils.Champ<PrintDocument>(form, "printDocument");
            PreviewPrintController apercu = new PreviewPrintController();
            document.PrintController = apercu;
            document.Print();
            return apercu.GetPreviewPageInfo().Select(p => p.Image).ToArray();
        }

        // Les pages en PNG sans les 80 du bas : le pied de page donne l'heure d'impression.
        static string Rendu(Beneficiaire benef)
        {
            return string.Concat(Pages(new AppConfig(), benef).Select(page =>
            {
                MemoryStream png = new MemoryStream();
                // Cloning to 32bpp ARGB gives every render the same pixel format, so identical
                // pages give identical PNG bytes; the pages' base64 strings are concatenated in
                // order.
                new Bitmap(page).Clone(new Rectangle(0, 0, page.Width, page.Height - 80), PixelFormat.Format32bppArgb).Save(png, ImageFormat.Png);
                return Convert.ToBase64String(png.ToArray());
            }));
        }
    }
}
