using System;
using System.IO;
using System.Windows.Forms;
using Consulteur_PdT.BDD;
using Consulteur_PdT.IHM.Médecins;
using Consulteur_PdT.IHM.Mutuelles;
using Consulteur_PdT.Validation;
using Xunit;

namespace ConsulteurPdT.Tests
{
    [Collection("BDD")]
    public class MedecinsMutuellesTests
    {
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
            Outils.Champ<ComboBox>(ajout, "comboBoxSpecialite").SelectedItem = ListeSpecialites.GetSpecialite(1);
            Outils.Appeler(ajout, "buttonEnregistrer_Click");
            Assert.Equal(DialogResult.OK, ajout.DialogResult);
            Medecin medecin = ajout.MedecinSaisi;
            Assert.True(AccesBDD.AjouterMedecin(ref medecin));

            FormSaisieMedecin modif = new FormSaisieMedecin();
            modif.InitializeView(TypeFormSaisieMedecin.Modification, AccesBDD.LireMedecin(medecin.id));
            Outils.Champ<TextBox>(modif, "textBoxTelephone").Text = "0102030405";
            Outils.Appeler(modif, "buttonEnregistrer_Click");
            Assert.True(AccesBDD.ModifierMedecin(modif.MedecinSaisi));

            Medecin lu = AccesBDD.RechercherMedecins(ModeRecherche.Specialite, "01")[0];
            Assert.Equal(new[] { "MARTIN", "Paul", "0102030405" }, new[] { lu.BDD_NOM_MED, lu.BDD_PRN_MED, lu.BDD_TEL_MED });
        }

        [Fact]
        public void UneMutuelleSaisieEstEnregistreePuisModifiee()
        {
            FormSaisieMutuelle ajout = new FormSaisieMutuelle();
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

            Mutuelle lue = AccesBDD.RechercherMutuelles(ModeRecherche.Nom, "mutuelle")[0];
            Assert.Equal(new[] { "12345678", "MUTUELLE DU CENTRE", "Lyon" }, new[] { lue.BDD_NUM_MUT, lue.BDD_NOM_MUT, lue.BDD_VILLE_MUT });
        }

        [Fact]
        public void UneSaisieSansChampObligatoireEstRefusee()
        {
            FormSaisieMedecin medecin = new FormSaisieMedecin();
            Outils.Champ<TextBox>(medecin, "textBoxPrenom").Text = "Paul";
            Outils.Champ<ComboBox>(medecin, "comboBoxSpecialite").SelectedItem = ListeSpecialites.GetSpecialite(1);
            Assert.False((bool)Outils.Appeler(medecin, "SaisieValide"));
            Assert.NotEmpty(Outils.Champ<ErrorProvider>(medecin, "errorProvider").GetError(Outils.Champ<TextBox>(medecin, "textBoxNom")));

            FormSaisieMutuelle mutuelle = new FormSaisieMutuelle();
            Outils.Champ<TextBox>(mutuelle, "textBoxNom").Text = "MUTUELLE";
            Assert.False((bool)Outils.Appeler(mutuelle, "SaisieValide"));
        }
    }
}
