/*
 * Checks the doctor, mutual and fund entry forms and the list controls used as selectors. Before
 * each test, the constructor opens a fresh base and loads the specialty list from
 * ListeDesSpecialites.xml in the program folder. Forms are driven without being shown: text boxes
 * are filled by reflection and the private save handler is invoked. The object the form exposes is
 * then passed to AccesBDD to add or modify. Results are read back through AccesBDD searches, and
 * one test checks that the selector lists do not delete on the Delete key or their context menu.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Consulteur_PdT.BDD;
using Consulteur_PdT.IHM.Caisses;
using Consulteur_PdT.IHM.Médecins;
using Consulteur_PdT.IHM.Mutuelles;
using Consulteur_PdT.Validation;
using Xunit;

namespace ConsulteurPdT.Tests
{
    [Collection("BDD")]
    public class MedecinsMutuellesTests
    {
        /// <summary>
        /// xUnit creates an instance per test, so each test gets its own base. The specialty list
        /// is loaded before any test calls GetSpecialite.
        /// </summary>
        public MedecinsMutuellesTests()
        {
            Outils.NouvelleBase();
            ListeSpecialites.Init(Path.Combine(Outils.DossierProgramme, "ListeDesSpecialites.xml"));
        }

        [Fact]
        public void UnMedecinSaisiEstEnregistrePuisModifie()
        {
            FormSaisieMedecin ajout = new FormSaisieMedecin();
            Outils.Champ<TextBox>(ajout, "textBoxNom").Text = "MARTIN";
            Outils.Champ<TextBox>(ajout, "textBoxPrenom").Text = "Paul";
            // The search at the end finds this specialty under code 01.
            Outils.Champ<ComboBox>(ajout, "comboBoxSpecialite").SelectedItem = ListeSpecialites.GetSpecialite(1);
            Outils.Appeler(ajout, "buttonEnregistrer_Click");
            Assert.Equal(DialogResult.OK, ajout.DialogResult);
            Medecin medecin = ajout.MedecinSaisi;
            // AjouterMedecin takes the doctor by ref, and its id is read afterwards to reopen it
            // for modification.
            Assert.True(AccesBDD.AjouterMedecin(ref medecin));

            FormSaisieMedecin modif = new FormSaisieMedecin();
            modif.InitializeView(TypeFormSaisieMedecin.Modification, AccesBDD.LireMedecin(medecin.id));
            Outils.Champ<TextBox>(modif, "textBoxTelephone").Text = "0102030405";
            Outils.Appeler(modif, "buttonEnregistrer_Click");
            // Only the phone is changed; the name and first name typed at creation must survive
            // the modification.
            Assert.True(AccesBDD.ModifierMedecin(modif.MedecinSaisi));

            Medecin lu = AccesBDD.RechercherMedecins(ModeRecherche.Specialite, "01")[0];
            Assert.Equal(new[] { "MARTIN", "Paul", "0102030405" }, new[] { lu.BDD_NOM_MED, lu.BDD_PRN_MED, lu.BDD_TEL_MED });
        }

        [Fact]
        public void UneMutuelleSaisieEstEnregistreePuisModifiee()
        {
            FormSaisieMutuelle ajout = new FormSaisieMutuelle();
            // The mutual number is supplied through InitializeView in Saisie mode, and only the
            // name is typed.
            ajout.InitializeView(TypeFormSaisieMutuelle.Saisie, new Mutuelle { BDD_NUM_MUT = "12345678" });
            Outils.Champ<TextBox>(ajout, "textBoxNom").Text = "MUTUELLE DU CENTRE";
            Outils.Appeler(ajout, "buttonEnregistrer_Click");
            Mutuelle mutuelle = ajout.MutuelleSaisie;
            Assert.True(AccesBDD.AjouterMutuelle(ref mutuelle));

            FormSaisieMutuelle modif = new FormSaisieMutuelle();
            modif.InitializeView(TypeFormSaisieMutuelle.Modification, AccesBDD.LireMutuelle(mutuelle.id));
            Outils.Champ<TextBox>(modif, "textBoxVille").Text = "Lyon";
            Outils.Appeler(modif, "buttonEnregistrer_Click");
            Assert.True(AccesBDD.ModifierMutuelle(modif.MutuelleSaisie));

            // Searching with lowercase "mutuelle" must find the uppercase name MUTUELLE DU CENTRE.
            Mutuelle lue = AccesBDD.RechercherMutuelles(ModeRecherche.Nom, "mutuelle")[0];
            Assert.Equal(new[] { "12345678", "MUTUELLE DU CENTRE", "Lyon" }, new[] { lue.BDD_NUM_MUT, lue.BDD_NOM_MUT, lue.BDD_VILLE_MUT });
        }

        [Fact]
        public void LesSelecteursDeLaFicheListentSansLeMedecinSupprimeEtNeSuppriment()
        {
            Medecin martin = new Medecin { BDD_NOM_MED = "MARTIN", BDD_SPE_MED = "01" }, durand = new Medecin { BDD_NOM_MED = "DURAND", BDD_SPE_MED = "01" };
            Mutuelle mutuelle = new Mutuelle { BDD_NUM_MUT = "12345678" };
            Caisse caisse = new Caisse { BDD_RGG_COD = "01", BDD_RTT_CAI = "751", BDD_RTT_UGE = "0001" };
            Assert.True(AccesBDD.AjouterMedecin(ref martin) && AccesBDD.AjouterMedecin(ref durand) && AccesBDD.AjouterMutuelle(ref mutuelle) && AccesBDD.AjouterCaisse(ref caisse));
            // MARTIN is deleted before any selector opens, so its id now points to nothing.
            Assert.True(AccesBDD.SupprimerElementBDD(TypeObjetBDD.Medecin, martin.id));

            // Le médecin de la fiche a été supprimé : la recherche normale liste les autres.
            UserControlMedecins medecins = new UserControlMedecins();
            // Opened on the deleted doctor's id, the selector lists the remaining doctors. DURAND,
            // the only one left, is both the selection and the single row.
            medecins.InitializeView(martin.id);
            Assert.Equal(durand.id, medecins.IdMedecinSelectionne);
            Assert.Equal("DURAND", Assert.Single(Outils.Champ<DataGridView>(medecins, "dataGridViewListeMedecins").Rows.Cast<DataGridViewRow>()).Cells[0].Value);

            // Ni la touche Suppr ni le menu de la ligne ne suppriment depuis un sélecteur.
            UserControlMutuelles mutuelles = new UserControlMutuelles();
            mutuelles.InitializeView(mutuelle.id);
            UserControlCaisses caisses = new UserControlCaisses();
            caisses.InitializeView(caisse.id);
            // Each selector gets its first row selected, then its handlers receive the Delete key
            // and a Supprimer menu click. The final check requires every record to still be there.
            foreach (var (liste, grille) in new (UserControl, string)[] { (medecins, "dataGridViewListeMedecins"), (mutuelles, "dataGridViewListeMutuelles"), (caisses, "dataGridViewListeCaisses") })
            {
                Outils.Champ<DataGridView>(liste, grille).Rows[0].Selected = true;
                // Each key handler is named after its grid with _KeyDown appended.
                Outils.Appeler(liste, grille + "_KeyDown", null, new KeyEventArgs(Keys.Delete));
                Outils.Appeler(liste, "ContextMenuStrip_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Supprimer")));
            }
            Assert.True(AccesBDD.LireMedecin(durand.id) != null && AccesBDD.LireMutuelle(mutuelle.id) != null && AccesBDD.LireCaisse(caisse.id) != null);
        }

        [Fact]
        public void UneSaisieSansChampObligatoireEstRefusee()
        {
            FormSaisieMedecin medecin = new FormSaisieMedecin();
            Outils.Champ<TextBox>(medecin, "textBoxPrenom").Text = "Paul";
            Outils.Champ<ComboBox>(medecin, "comboBoxSpecialite").SelectedItem = ListeSpecialites.GetSpecialite(1);
            // With the name empty, SaisieValide must return false even though the first name and
            // specialty are set, and it must put an error message on textBoxNom.
            Assert.False((bool)Outils.Appeler(medecin, "SaisieValide"));
            Assert.NotEmpty(Outils.Champ<ErrorProvider>(medecin, "errorProvider").GetError(Outils.Champ<TextBox>(medecin, "textBoxNom")));

            FormSaisieMutuelle mutuelle = new FormSaisieMutuelle();
            Outils.Champ<TextBox>(mutuelle, "textBoxNom").Text = "MUTUELLE";
            // A mutual with a name but no number is refused too.
            Assert.False((bool)Outils.Appeler(mutuelle, "SaisieValide"));
        }
    }
}
