// STAND-IN (not the real tool): plays the card reader's dump tool, which on a real desk drives the
// reader through its COM port. The reader is a state folder: $LECTEUR_ETAT, else "Lecteur" beside
// this program. port.txt = the reader's port, version.txt = its firmware, carte.txt = the inserted
// card, memoire.txt = the records stored in its memory, eteint = the reader does not answer.
// carte.txt and memoire.txt hold one 2877-character record a line (shorter lines are space-padded).
// Usage: DechargeurCPLUS PORT "TEMPFILE" OPERATION MODE; it answers through its exit code.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Consulteur_PdT.KitIntegrateur
{
    static class Program
    {
        const int VersionMinimale = 200;
        static readonly string dossier = Environment.GetEnvironmentVariable("LECTEUR_ETAT")
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lecteur");

        static int Main(string[] args)
        {
            TypeOperation operation = (TypeOperation)Enum.Parse(typeof(TypeOperation), args[2]);
            if (args[0] != Lire("port.txt")) return CodesRetour.OPEN_PORT_ERROR;
            if (File.Exists(Path.Combine(dossier, "eteint"))) return operation == TypeOperation.CONFIGURATION_V2 ? 83 : 6;
            int.TryParse(Lire("version.txt"), out int version);
            if (version < VersionMinimale) return CodesRetour.OLD_SOFTVERSION;

            string memoire = Path.Combine(dossier, "memoire.txt");
            string[] enregistrements = Enregistrements(memoire);
            switch (operation)
            {
                case TypeOperation.CONFIGURATION_V2:
                    // 166 characters: application, OS and firmware versions, CRC, date, time, serial,
                    // number of records, PS flag, then the (empty) health professional fields.
                    DateTime t = DateTime.Now;
                    File.WriteAllText(args[1], string.Format(CultureInfo.InvariantCulture, "{0,-32}0100{1:D4}0000{2:ddMMyyyyHHmm}0000000001{3:D3}N{4,-96}",
                        "LECTEUR FACTICE", version, t, enregistrements.Length, ""));
                    return CodesRetour.OPERATION_OK;
                case TypeOperation.DECHARGEMENT_V2:
                    if (enregistrements.Length == 0) return 80;
                    Ecrire(args[1], enregistrements);
                    File.Delete(memoire);
                    return CodesRetour.OPERATION_OK;
            }

            string[] carte = Enregistrements(Path.Combine(dossier, "carte.txt"));
            if (carte.Length == 0) return 64;
            // The reader stamps the recording date and time when they are left blank.
            string horodatage = DateTime.Now.ToString("dd/MM/yyyyHH:mm", CultureInfo.InvariantCulture);
            carte = carte.Select(e => e.Substring(0, 15).Trim() == "" ? horodatage + e.Substring(15) : e).ToArray();
            if (operation == TypeOperation.ENREGISTREMENT_V2)
                File.AppendAllLines(memoire, carte);
            else if (operation == TypeOperation.ENREGISTREMENT_DECHARGEMENT_V2)
                Ecrire(args[1], carte);
            else
                return 6; // V1 operations: not played by this stand-in
            return CodesRetour.OPERATION_OK;
        }

        static string Lire(string nom)
        {
            string chemin = Path.Combine(dossier, nom);
            return File.Exists(chemin) ? File.ReadAllText(chemin).Trim() : string.Empty;
        }

        static string[] Enregistrements(string chemin)
        {
            if (!File.Exists(chemin)) return new string[0];
            return File.ReadAllLines(chemin).Where(l => l.Trim() != "" && !l.StartsWith("#"))
                .Select(l => l.PadRight(2877).Substring(0, 2877)).ToArray();
        }

        // One byte a character, as the reader writes its records.
        static void Ecrire(string fichier, string[] enregistrements)
        {
            File.WriteAllText(fichier, string.Concat(enregistrements), Encoding.GetEncoding("ISO-8859-1"));
        }
    }
}
