/*
 * Runs card reading and visit return through AccesKitInteg against LecteurFactice. A test writes
 * the files in LecteurFactice.Etat that the reader reads: carte.txt for the card, memoire.txt for
 * the reader's memory and version.txt. It then starts a job and waits for the static
 * BackgroundWorker to complete with a Beneficiaire array. The constructor calls Reinitialiser, and
 * xUnit creates a new instance for each test, so every test starts from the delivered reader
 * state. The Lecteur collection keeps these tests in sequence because the reader and its worker
 * are static.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Consulteur_PdT;
using Consulteur_PdT.BDD;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.SLoader;
using Xunit;

namespace ConsulteurPdT.Tests
{
    /// <summary>
    /// The reader jobs through AccesKitInteg and the reader stand-ins of stubs/ (LecteurFactice).
    /// </summary>
    [Collection("Lecteur")]
    public class LecteurTests
    {
        /// <summary>
        /// These are short aliases onto LecteurFactice. Any first access to that class runs its
        /// static constructor, which hooks the reader up once.
        /// </summary>
        static string etat { get { return LecteurFactice.Etat; } }
        static string Port { get { return LecteurFactice.Port; } }

        public LecteurTests()
        {
            LecteurFactice.Reinitialiser();
        }

        /// <summary>A record of the reader's layout: identity fields, a work accident, and the last field of the record.</summary>
        static string Enregistrement(string prenom, string naissance, string qualite)
        {
            // Spaces fill the 2877-character record, and each value is copied at its zero-based
            // offset; a value that runs past the end would throw. For example, EXPPAUL at 2866
            // ends at 2872.
            char[] e = new string(' ', 2877).ToCharArray();
            foreach (var (position, valeur) in new[] { (100, "1750375123456"), (378, "O"), (634, "MARTIN"), (659, prenom), (674, naissance), (686, qualite), (2866, "EXP" + prenom) })
                valeur.CopyTo(0, e, position, valeur.Length);
            return new string(e);
        }

        static Beneficiaire[] Lire(Func<bool> operation)
        {
            object resultat = null;
            var fini = new ManualResetEventSlim();
            // The handler is attached before the operation starts, so a fast completion is not
            // missed. It is removed in finally, so later jobs do not write into this call's
            // result.
            RunWorkerCompletedEventHandler h = (s, e) => { resultat = e.Result; fini.Set(); };
            AccesKitInteg.BackgroundWorker.RunWorkerCompleted += h;
            try
            {
                Assert.True(operation());
                // Waits up to 60 seconds, so a job that never completes fails the test instead of
                // hanging it.
                Assert.True(fini.Wait(60000));
            }
            finally { AccesKitInteg.BackgroundWorker.RunWorkerCompleted -= h; }
            // The as cast turns any other result into null.
            return resultat as Beneficiaire[];
        }

        [Fact]
        public void UneCarteEstLueEtUneVisiteEstRapatriee()
        {
            // Init must accept the port named in port.txt and report it back as the current port.
            Assert.True(AccesKitInteg.Init(Port));
            Assert.Equal(Port, AccesKitInteg.GetCurrentCOM());

            // The two records come back in file order: lus[0] is PAUL, the insured person, and
            // lus[1] is LEA, the child.
            File.WriteAllLines(Path.Combine(etat, "carte.txt"), new[] { Enregistrement("PAUL", "15/03/1975", "Assuré"), Enregistrement("LEA", "02/09/2012", "Enfant") });
            Beneficiaire[] lus = Lire(AccesKitInteg.LireCarteVitale);
            Assert.Equal(2, lus.Length);
            Assert.Equal("1750375123456", lus[1].DonneesFamille.InformationsFamille.NIR_ASS);
            Assert.Equal("MARTIN", lus[1].DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN);
            Assert.Equal("LEA", lus[1].DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN);
            Assert.Equal("02/09/2012", lus[1].DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN);
            Assert.Equal("Enfant", lus[1].DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT);
            Assert.Equal("Assuré", lus[0].DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT);
            // The value placed at offset 2866 is read into ASS_ACT_EXP_B.
            Assert.Equal("EXPPAUL", lus[0].DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.ASS_ACT_EXP_B);
            // The reader stamps the reading.
            Assert.Equal(DateTime.Today, AccesKitInteg.GetDate(lus[0].DonneesConsultation.DATE_ENREG));

            // A home visit leaves the records in the reader's memory.
            File.WriteAllLines(Path.Combine(etat, "memoire.txt"), new[] { Enregistrement("PAUL", "15/03/1975", "Assuré"), Enregistrement("LEA", "02/09/2012", "Enfant"), Enregistrement("ZOE", "01/01/2015", "Enfant") });
            ConfigCarteVitale config = AccesKitInteg.LireConfiguration(false);
            // NBR_ENR counts the three records in the reader's memory, and the reported version
            // must not call for an update.
            Assert.Equal(3, byte.Parse(config.NBR_ENR));
            Assert.False(AccesSLoader.NeedsUpdate(config.NUM_VER_APP));

            Beneficiaire[] rapatries = Lire(AccesKitInteg.RetourDeVisite);
            Assert.Equal(new[] { "PAUL", "LEA", "ZOE" }, Array.ConvertAll(rapatries, b => b.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN));
            // Once the visit is brought back, the memory count read from the reader drops to zero.
            Assert.Equal(0, byte.Parse(AccesKitInteg.LireConfiguration(false).NBR_ENR));

            // Last, since a form makes the worker report through a message loop: stored, the
            // insured person's record keeps its work-accident tab.
            Outils.NouvelleBase();
            // Both card records go into a fresh base, and PAUL is reopened; tabPageAT must still
            // be among the tab control's pages.
            Assert.True(AccesBDD.AjouterBeneficiaires(ref lus));
            FormFicheAdministrative fiche = new FormFicheAdministrative();
            fiche.InitializeView(null, TypeFormFicheAdministrative.Modification, AccesBDD.LireBeneficiaire(lus[0].id));
            Assert.Contains(Outils.Champ<TabPage>(fiche, "tabPageAT"), Outils.Champ<TabControl>(fiche, "tabControlAdministratif").TabPages.Cast<TabPage>());
            fiche.Dispose();
        }

        [Fact]
        public void UnPortInconnuOuUnLecteurTropAncienSontSignales()
        {
            // Init is given a port that is not in port.txt; GetCurrentCOM then returns an empty
            // string.
            AccesKitInteg.Init("COM99");
            Assert.Equal(string.Empty, AccesKitInteg.GetCurrentCOM());

            AccesKitInteg.Init(Port);
            // A reader version of 0100 is reported by LireConfiguration as 0000.
            File.WriteAllText(Path.Combine(etat, "version.txt"), "0100");
            Assert.Equal("0000", AccesKitInteg.LireConfiguration(false).NUM_VER_APP);
        }
    }
}
