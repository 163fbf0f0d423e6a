/*
 * Exercises AccesBDD's add, read, modify, search and delete paths for doctors, mutuals, caisses
 * and beneficiaries, each test on a fresh base from Outils.NouvelleBase. Beyond round trips, the
 * tests pin search rules (case-insensitive partial names, partial numbers, last N days), reloading
 * a saved base, and keeping a card record apart from its manual copy. They also check that a child
 * whose birth year comes back on two digits is not added twice, and purging by registration date.
 * The BDD collection keeps these tests serial, since AccesBDD is used through static state.
 */
using System;
using System.Linq;
using Consulteur_PdT.BDD;
using Xunit;

namespace ConsulteurPdT.Tests
{
    [Collection("BDD")]
    public class BaseTests
    {
        /// <summary>
        /// Sets only the identity fields the searches below use: usage name, first name, birth date
        /// and the insured's NIR; dateEnreg is the registration date that the purge and the
        /// last-days search look at.
        /// </summary>
        static Beneficiaire NouveauBeneficiaire(string nom, string dateEnreg)
        {
            Beneficiaire b = new Beneficiaire();
            b.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN = nom;
            b.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN = "JEAN";
            b.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN = "01/02/1960";
            b.DonneesFamille.InformationsFamille.NIR_ASS = "1600275123456";
            b.DonneesConsultation.DATE_ENREG = dateEnreg;
            return b;
        }

        [Fact]
        public void UnMedecinSAjouteSeLitSeModifieEtSeSupprime()
        {
            Outils.NouvelleBase();
            Medecin m = new Medecin { BDD_NOM_MED = "MARTIN", BDD_PRN_MED = "Paul", BDD_SPE_MED = "1" };
            Assert.True(AccesBDD.AjouterMedecin(ref m));
            // The add fills m.id through ref; in a fresh base the first doctor gets "1".
            Assert.Equal("1", m.id);
            m.BDD_SPE_MED = "3";
            Assert.True(AccesBDD.ModifierMedecin(m));
            // "mar" finds MARTIN, so the name search is a case-insensitive partial match, and the
            // record returned carries the modified specialty.
            Medecin lu = Assert.Single(AccesBDD.RechercherMedecins(ModeRecherche.Nom, "mar"));
            Assert.Equal("3", lu.BDD_SPE_MED);
            Assert.Equal("3", AccesBDD.LireMedecin(m.id).BDD_SPE_MED);
            Assert.True(AccesBDD.SupprimerElementBDD(TypeObjetBDD.Medecin, m.id));
            Assert.Empty(AccesBDD.RechercherMedecins(ModeRecherche.Tous, string.Empty));
        }

        [Fact]
        public void UneMutuelleSAjouteSeLitSeModifieEtSeSupprime()
        {
            Outils.NouvelleBase();
            Mutuelle m = new Mutuelle { BDD_NUM_MUT = "12345678", BDD_NOM_MUT = "MUTUELLE DU TEST" };
            Assert.True(AccesBDD.AjouterMutuelle(ref m));
            m.BDD_NOM_MUT = "MUTUELLE RENOMMEE";
            Assert.True(AccesBDD.ModifierMutuelle(m));
            // "1234" finds "12345678": the number search matches part of the number, and the
            // rename was stored.
            Assert.Equal("MUTUELLE RENOMMEE", Assert.Single(AccesBDD.RechercherMutuelles(ModeRecherche.Numero, "1234")).BDD_NOM_MUT);
            Assert.Single(AccesBDD.RechercherMutuelles(ModeRecherche.Nom, "mutuelle r"));
            Assert.True(AccesBDD.SupprimerElementBDD(TypeObjetBDD.Mutuelle, m.id));
            // With an empty id, LireMutuelle returns null.
            Assert.Null(AccesBDD.LireMutuelle(string.Empty));
            Assert.Empty(AccesBDD.RechercherMutuelles(ModeRecherche.Tous, string.Empty));
        }

        [Fact]
        public void UneCaisseSAjouteSeCherchePartiellementEtSeSupprime()
        {
            Outils.NouvelleBase();
            Caisse c = new Caisse { BDD_RGG_COD = "01", BDD_RTT_CAI = "751", BDD_RTT_UGE = "0001", BDD_NOM_CAISSE = "CPAM PARIS" };
            Caisse d = new Caisse { BDD_RGG_COD = "01", BDD_RTT_CAI = "921", BDD_RTT_UGE = "0001", BDD_NOM_CAISSE = "CPAM NANTERRE" };
            Assert.True(AccesBDD.AjouterCaisse(ref c));
            Assert.True(AccesBDD.AjouterCaisse(ref d));
            // Both caisses share regime "01"; empty strings here and nulls below both act as no
            // filter on the other two parts.
            Assert.Equal(2, AccesBDD.RechercherCaisses(ModeRecherche.Numero, "01", string.Empty, string.Empty).Length);
            Assert.Equal("CPAM NANTERRE", Assert.Single(AccesBDD.RechercherCaisses(ModeRecherche.Nom, "cpam n", null, null)).BDD_NOM_CAISSE);
            var regimes = AccesBDD.RechercherCaissesRegimes();
            // Regimes come back distinct: two caisses in "01" give a single entry.
            Assert.True(regimes.Count == 1 && regimes[0] == "01");
            d.BDD_NOM_CAISSE = "CPAM HAUTS-DE-SEINE";
            Assert.True(AccesBDD.ModifierCaisse(d));
            Assert.Equal("CPAM HAUTS-DE-SEINE", AccesBDD.LireCaisse(d.id).BDD_NOM_CAISSE);
            Assert.True(AccesBDD.SupprimerElementBDD(TypeObjetBDD.Caisse, c.id));
            Assert.Single(AccesBDD.RechercherCaisses(ModeRecherche.Tous, null, null, null));
        }

        [Fact]
        public void UnBeneficiaireSEnregistreSeRetrouveApresRechargementEtSeSupprime()
        {
            string dossier = Outils.NouvelleBase();
            // The name holds an apostrophe and double quotes, and the search on the lowercase
            // prefix below must still find it, so these characters survive storage and search.
            Beneficiaire b = NouveauBeneficiaire("D'ARC \"DITE\" JEANNE", DateTime.Now.ToShortDateString());
            Assert.True(AccesBDD.AjouterBeneficiaire(ref b));
            // Adding a beneficiary leaves the flag false; setting it to true saves the base, so
            // ReInit on the same folder reloads what was saved.
            Assert.False(AccesBDD.BDD_FLAG_BASE_INIT);
            AccesBDD.BDD_FLAG_BASE_INIT = true; // enregistre la base
            AccesBDD.ReInit(dossier);
            Assert.True(AccesBDD.BDD_FLAG_BASE_INIT);
            Beneficiaire lu = Assert.Single(AccesBDD.RechercherBeneficiaires(ModeRecherche.Nom, "d'arc \"d"));
            Assert.Single(AccesBDD.RechercherBeneficiaires(ModeRecherche.Numero, "16002"));
            // NDerniersJours with "1" finds the record registered today.
            Assert.Single(AccesBDD.RechercherBeneficiaires(ModeRecherche.NDerniersJours, "1"));
            lu.BDD_TEL1_BEN = "0102030405";
            Assert.True(AccesBDD.ModifierBeneficiaire(lu));
            Assert.Equal("0102030405", AccesBDD.LireBeneficiaire(b.id).BDD_TEL1_BEN);
            Assert.True(AccesBDD.SupprimerElementBDD(TypeObjetBDD.Beneficiaire, b.id));
            Assert.Empty(AccesBDD.RechercherBeneficiaires(ModeRecherche.Tous, string.Empty));
        }

        [Fact]
        public void UneFicheDeCarteEtSaCopieManuelleGardentChacuneLeursModifications()
        {
            Outils.NouvelleBase();
            Beneficiaire carte = NouveauBeneficiaire("MARTIN", "01/01/2024");
            Beneficiaire copie = NouveauBeneficiaire("MARTIN", "01/01/2024");
            copie.BDD_ORIG_ENREG = Consulteur_PdT.KitIntegrateur.AccesKitInteg.TRUE;
            AccesBDD.AjouterBeneficiaire(ref carte);
            AccesBDD.AjouterBeneficiaire(ref copie);
            string[] ids = { carte.id, copie.id };
            copie.BDD_TEL1_BEN = "copie";
            Assert.True(AccesBDD.ModifierBeneficiaire(copie));
            carte.BDD_TEL1_BEN = "carte";
            Assert.True(AccesBDD.ModifierBeneficiaire(carte));
            Assert.Equal(new[] { "carte", "copie" }, ids.Select(id => AccesBDD.LireBeneficiaire(id).BDD_TEL1_BEN));
        }

        [Fact]
        public void UnEnfantReluAvecLAnneeSurDeuxChiffresNEstPasAjouteUneSecondeFois()
        {
            Outils.NouvelleBase();
            // "02/09/2012" then "02/09/12" must be taken as the same child: the second
            // AjouterBeneficiaires call still succeeds but adds nothing, leaving one record.
            foreach (string naissance in new[] { "02/09/2012", "02/09/12" })
            {
                Beneficiaire[] carte = { NouveauBeneficiaire("PETIT", "01/01/2024") };
                carte[0].DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT = "Enfant";
                carte[0].DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN = naissance;
                Assert.True(AccesBDD.AjouterBeneficiaires(ref carte));
            }
            Assert.Single(AccesBDD.RechercherBeneficiaires(ModeRecherche.Tous, ""));
        }

        [Fact]
        public void LEpurationSupprimeLesBeneficiairesEnregistresAvantLaDate()
        {
            Outils.NouvelleBase();
            Beneficiaire ancien = NouveauBeneficiaire("ANCIEN", "01/01/2020");
            Beneficiaire recent = NouveauBeneficiaire("RECENT", "15/06/2024");
            AccesBDD.AjouterBeneficiaire(ref ancien);
            AccesBDD.AjouterBeneficiaire(ref recent);
            ulong supprimes = 0;
            // The cutoff is 15/06/2024 18:00: the record dated 01/01/2020 is removed and counted
            // through ref, while the one dated 15/06/2024 is kept, so a record on the cutoff's own
            // day survives.
            Assert.True(AccesBDD.Epuration(new DateTime(2024, 6, 15, 18, 0, 0), ref supprimes));
            Assert.Equal(1UL, supprimes);
            Assert.Equal("RECENT", Assert.Single(AccesBDD.RechercherBeneficiaires(ModeRecherche.Tous, "")).DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN);
        }
    }
}
