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
    [Collection("BDD")]
    public class FicheTests
    {
        [Fact]
        public void LesCoordonneesSaisiesArriventDansLaFicheEnregistree()
        {
            // Le programme écrit et relit les dates au format français (jj/mm/aaaa).
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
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
                // Une période de droits sans fin, comme après "Dupliquer" d'une fiche lue sur carte.
                benef.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1 = "01/01/2020";
                benef.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1 = AccesKitInteg.DateMax;
                Assert.True(AccesBDD.AjouterBeneficiaire(ref benef));
                AccesBDD.Save();

                FormFicheAdministrative fiche = new FormFicheAdministrative();
                fiche.InitializeView(null, TypeFormFicheAdministrative.Modification, AccesBDD.LireBeneficiaire(benef.id));
                FieldInfo courant = typeof(FormFicheAdministrative).GetField("currentBeneficiaire", BindingFlags.NonPublic | BindingFlags.Instance);

                // Chemin OK de buttonModifierCoordonneesSaisies_Click, sans ShowDialog.
                FormSaisieCoordonnees saisie = new FormSaisieCoordonnees();
                saisie.InitializeView((Beneficiaire)courant.GetValue(fiche));
                Outils.Champ<TextBox>(saisie, "textBoxAdresse").Text = "3 rue des Lilas";
                Outils.Champ<TextBox>(saisie, "textBoxCP").Text = "69003";
                Outils.Champ<TextBox>(saisie, "textBoxVille").Text = "Lyon";
                Outils.Champ<TextBox>(saisie, "textBoxTelephone1").Text = "0478000001";
                Outils.Champ<TextBox>(saisie, "textBoxTelephone2").Text = "0600000002";
                Outils.Appeler(saisie, "buttonOK_Click");
                Assert.Equal(DialogResult.OK, saisie.DialogResult);
                courant.SetValue(fiche, saisie.Resultat);

                Assert.True((bool)Outils.Appeler(fiche, "EnregistrerTout"));
                AccesBDD.ReInit(dossier);
                Beneficiaire relu = AccesBDD.LireBeneficiaire(benef.id);
                Assert.Equal(new[] { "3 rue des Lilas", "69003", "Lyon", "0478000001", "0600000002" },
                             new[] { relu.BDD_ADR_BEN, relu.BDD_CP_BEN, relu.BDD_VILLE_BEN, relu.BDD_TEL1_BEN, relu.BDD_TEL2_BEN });
                Assert.Equal(AccesKitInteg.DateMax, relu.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1);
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
            form.InitializeView(TypeExperimentationEU.Beneficiaire, ref benef, false);
            Assert.Equal(AccesKitInteg.DateExtremum, Outils.Champ<TextBox>(form, "textBoxValiditeAu").Text);
            Outils.Appeler(form, "buttonOK_Click");
            Assert.Equal(new[] { AccesKitInteg.DateMin, AccesKitInteg.DateMax }, new[] { experimentation.VAL_DEB_EXP_B, experimentation.VAL_FIN_EXP_B });
        }

        [Fact]
        public void LesDetailsEDIDeType1SontAffichesEnLectureSeule()
        {
            Beneficiaire benef = new Beneficiaire();
            benef.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP = "2";
            benef.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE1 = AccesKitInteg.TRUE;
            benef.DonneesBeneficiaire.DonnesComplementaires.EDI_CONV0 = "AB";
            benef.DonneesBeneficiaire.DonnesComplementaires.EDI_CRIT0 = "123";

            FormComplementaireEDI form = new FormComplementaireEDI();
            form.InitializeView(benef, false);

            TextBox convention = Outils.Champ<TextBox>(form, "textBoxConvention0");
            Assert.Equal("AB", convention.Text);
            Assert.Equal("123", Outils.Champ<TextBox>(form, "textBoxCritere0").Text);
            Assert.True(convention.ReadOnly);
            Assert.True(Outils.Champ<GroupBox>(form, "groupBoxType1").Enabled);
            Assert.False(Outils.Champ<GroupBox>(form, "groupBoxType2").Enabled);
        }
    }
}
