/*
 * Finds the newest reader version from the name of a *.SLoader file in a folder relative to the
 * working directory, and runs SLoader.exe there to update a reader on a given COM port. Init must
 * run first: it caches the version that NeedsUpdate compares against. Before Init, or after it
 * fails, that value is 0, so NeedsUpdate returns false for every version.
 */
using System.IO;
using System.Diagnostics;
using System.Media;
using System.Windows.Forms;

namespace Consulteur_PdT.SLoader
{
    static class AccesSLoader
    {
        const string rdpSLoader = @".\SLoader\";
        const string rfpSLoader = @"SLoader.exe";

        static uint mostRecentVersion;
        public static uint MostRecentVersion
        {
            get
            {
                return mostRecentVersion;
            }
        }

        public static bool Init()
        {
            mostRecentVersion = GetMostRecentVersion();
            return (mostRecentVersion != 0);
        }

        /// <summary>
        /// Blocks the calling thread until SLoader.exe exits, and reports success only when its
        /// exit code is 0.
        /// </summary>
        public static bool UpdateLecteur(string portCOM)
        {
            Process p = new Process();
            p.StartInfo.WorkingDirectory = Path.GetFullPath(rdpSLoader);
            p.StartInfo.FileName = Path.GetFullPath(rdpSLoader + rfpSLoader);
            p.StartInfo.Arguments = " -nPort=" + portCOM;
            p.Start();

            p.WaitForExit();

            // Récupérer le code de retour
            int returnCode = p.ExitCode;

            p.Close();

            return returnCode == 0;
        }

        static uint GetMostRecentVersion()
        {
            try
            {
                // If no file matches, indexing the first entry throws and the catch returns 0. A
                // name whose characters 5 to 8 are "0123" gives 123, and "0000" gives 0, which
                // Init also treats as failure.
                string[] filesName = Directory.GetFileSystemEntries(rdpSLoader, @"*.SLoader");
                // Dans le nom de fichier, 4 caractères pour le numéro de version, commençant au caractère n°5
                return uint.Parse(Path.GetFileNameWithoutExtension(filesName[0]).Substring(4, 4));
            }
            catch
            {
                MessageBox.Show("Impossible de déterminer la dernière version en date du terminal.\n" +
                                "Le SLoader est probablement corrompu.\n\n" +
                                "Veuillez relancer l'application, si le problème persiste contactez votre revendeur.",
                                "ConsulteurPdT - SLoader corrompu",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0; // error
            }
        }

        /// <summary>
        /// uint.Parse throws here, uncaught, on empty, non-numeric or negative text.
        /// </summary>
        public static bool NeedsUpdate(string version)
        {
            return NeedsUpdate(uint.Parse(version));
        }

        public static bool NeedsUpdate(uint version)
        {
            return MostRecentVersion > version;
        }
    }
}
