/*
 * Tests the first-use wizard's reader pages against the reader state folder that LecteurFactice
 * resets. The port page must find the reader on its port and judge its firmware current or stale.
 * The update page must load the newest firmware, so that the configuration read back reports
 * AccesSLoader.MostRecentVersion. The Lecteur collection keeps these tests serial with the other
 * members of that collection.
 */
using System;
using System.IO;
using Consulteur_PdT;
using Consulteur_PdT.IHM.Assistant_Configuration_Initiale;
using Consulteur_PdT.IHM.Assistant_Installation;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.SLoader;
using Xunit;

namespace ConsulteurPdT.Tests
{
    /// <summary>
    /// The reader pages of the first-use wizard, on the reader stand-in (LecteurFactice).
    /// </summary>
    [Collection("Lecteur")]
    public class AssistantTests
    {
        static string Port { get { return LecteurFactice.Port; } }

        public AssistantTests()
        {
            // xUnit builds a new instance for each test, so this reset runs before every test.
            LecteurFactice.Reinitialiser();
        }

        /// <summary>
        /// Overwrites the firmware version the reader reports, as a four-digit string such as
        /// "0205".
        /// </summary>
        static void Version(string version) { File.WriteAllText(Path.Combine(LecteurFactice.Etat, "version.txt"), version); }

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

            // Re-initialises the kit on the port before reading the configuration; its NUM_VER_APP
            // field is parsed as a number to compare with the loader's version.
            AccesKitInteg.Init(Port);
            Assert.Equal(AccesSLoader.MostRecentVersion, uint.Parse(AccesKitInteg.LireConfiguration(false).NUM_VER_APP));
        }
    }
}
