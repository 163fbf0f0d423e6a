using System;
using System.IO;
using System.Runtime.CompilerServices;
using Consulteur_PdT;
using Consulteur_PdT.IHM.Assistant_Configuration_Initiale;
using Consulteur_PdT.IHM.Assistant_Installation;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.SLoader;
using Xunit;

namespace ConsulteurPdT.Tests
{
    /// <summary>
    /// The reader pages of the first-use wizard, on the reader stand-in set up by LecteurTests
    /// (AccesKitInteg is static and can be set up once only).
    /// </summary>
    [Collection("Lecteur")]
    public class AssistantTests
    {
        static readonly string etat;

        static AssistantTests()
        {
            RuntimeHelpers.RunClassConstructor(typeof(LecteurTests).TypeHandle);
            etat = Environment.GetEnvironmentVariable("LECTEUR_ETAT");
        }

        public AssistantTests()
        {
            foreach (string f in Directory.GetFiles(etat)) File.Delete(f);
            foreach (string f in new[] { "port.txt", "version.txt" })
                File.Copy(Path.Combine(Outils.DossierProgramme, "Lecteur", f), Path.Combine(etat, f));
        }

        static string Port { get { return File.ReadAllText(Path.Combine(etat, "port.txt")).Trim(); } }

        static void Version(string version) { File.WriteAllText(Path.Combine(etat, "version.txt"), version); }

        [Fact]
        public void LaPageDuPortInterrogeLeLecteurEtSaVersion()
        {
            FormSelectionPortCom page = new FormSelectionPortCom(new AppConfig());
            page.SelectThisCOMPort(Port);
            page.VerifierLecteur();
            Assert.Equal(Port, page.PortCOM);
            Assert.True(page.ConfigOK);
            Assert.True(page.VersionLecteurOK);

            // Older than the loader's firmware, then too old for the dump tool: it answers all the same.
            foreach (string ancienne in new[] { "0205", "0100" })
            {
                Version(ancienne);
                page.VerifierLecteur();
                Assert.True(page.ConfigOK);
                Assert.False(page.VersionLecteurOK);
            }
        }

        [Fact]
        public void LaMiseAJourAmeneLeLecteurALaDerniereVersion()
        {
            Version("0100");
            FormMiseAJourLecteur page = new FormMiseAJourLecteur(new AppConfig { Lecteur_NumeroDePort = Port });
            Assert.True(page.MettreAJour());

            AccesKitInteg.Init(Port);
            Assert.Equal(AccesSLoader.MostRecentVersion, uint.Parse(AccesKitInteg.LireConfiguration(false).NUM_VER_APP));
        }
    }
}
