using System;
using System.IO;
using System.Reflection;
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

        static T Champ<T>(Form form, string nom) where T : class
        {
            return form.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) as T;
        }

        static object Appeler(Form form, string methode)
        {
            MethodInfo m = form.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance);
            return m.GetParameters().Length == 0 ? m.Invoke(form, null) : m.Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void UnMedecinSaisiEstEnregistrePuisModifie()
        {
            FormSaisieMedecin ajout = new FormSaisieMedecin();
            Champ<TextBox>(ajout, "textBoxNom").Text = "MARTIN";
            Champ<TextBox>(ajout, "textBoxPrenom").Text = "Paul";
            Champ<ComboBox>(ajout, "comboBoxSpecialite").SelectedItem = ListeSpecialites.GetSpecialite(1);
            Appeler(ajout, "buttonEnregistrer_Click");
            Assert.Equal(DialogResult.OK, ajout.DialogResult);
            Medecin medecin = ajout.MedecinSaisi;
            Assert.True(AccesBDD.AjouterMedecin(ref medecin));

            FormSaisieMedecin modif = new FormSaisieMedecin();
            modif.InitializeView(TypeFormSaisieMedecin.Modification, AccesBDD.LireMedecin(medecin.id));
            Champ<TextBox>(modif, "textBoxTelephone").Text = "0102030405";
            Appeler(modif, "buttonEnregistrer_Click");
            Assert.True(AccesBDD.ModifierMedecin(modif.MedecinSaisi));

            Medecin lu = AccesBDD.RechercherMedecins(ModeRecherche.Specialite, "01")[0];
            Assert.Equal(new[] { "MARTIN", "Paul", "0102030405" }, new[] { lu.BDD_NOM_MED, lu.BDD_PRN_MED, lu.BDD_TEL_MED });
        }

        [Fact]
        public void UneMutuelleSaisieEstEnregistreePuisModifiee()
        {
            FormSaisieMutuelle ajout = new FormSaisieMutuelle();
            ajout.InitializeView(TypeFormSaisieMutuelle.Saisie, new Mutuelle { BDD_NUM_MUT = "12345678" });
            Champ<TextBox>(ajout, "textBoxNom").Text = "MUTUELLE DU CENTRE";
            Appeler(ajout, "buttonEnregistrer_Click");
            Mutuelle mutuelle = ajout.MutuelleSaisie;
            Assert.True(AccesBDD.AjouterMutuelle(ref mutuelle));

            FormSaisieMutuelle modif = new FormSaisieMutuelle();
            modif.InitializeView(TypeFormSaisieMutuelle.Modification, AccesBDD.LireMutuelle(mutuelle.id));
            Champ<TextBox>(modif, "textBoxVille").Text = "Lyon";
            Appeler(modif, "buttonEnregistrer_Click");
            Assert.True(AccesBDD.ModifierMutuelle(modif.MutuelleSaisie));

            Mutuelle lue = AccesBDD.RechercherMutuelles(ModeRecherche.Nom, "mutuelle")[0];
            Assert.Equal(new[] { "12345678", "MUTUELLE DU CENTRE", "Lyon" }, new[] { lue.BDD_NUM_MUT, lue.BDD_NOM_MUT, lue.BDD_VILLE_MUT });
        }

        [Fact]
        public void UneSaisieSansChampObligatoireEstRefusee()
        {
            FormSaisieMedecin medecin = new FormSaisieMedecin();
            Champ<TextBox>(medecin, "textBoxPrenom").Text = "Paul";
            Champ<ComboBox>(medecin, "comboBoxSpecialite").SelectedItem = ListeSpecialites.GetSpecialite(1);
            Assert.False((bool)Appeler(medecin, "SaisieValide"));
            Assert.NotEmpty(Champ<ErrorProvider>(medecin, "errorProvider").GetError(Champ<TextBox>(medecin, "textBoxNom")));

            FormSaisieMutuelle mutuelle = new FormSaisieMutuelle();
            Champ<TextBox>(mutuelle, "textBoxNom").Text = "MUTUELLE";
            Assert.False((bool)Appeler(mutuelle, "SaisieValide"));
        }
    }
}
