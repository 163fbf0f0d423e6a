// STAND-IN (not the real loader): plays the card reader's firmware loader. Called as
// "SLoader -nPort=COMn", it loads the newest *.SLoader firmware of its folder (version: 4 characters
// from the fifth of the file name) into the stand-in reader, i.e. writes that version to version.txt
// of the reader state ($LECTEUR_ETAT, else "Lecteur" in the parent folder). Exits 1 when the port is
// not the reader's or the reader does not answer.
using System;
using System.IO;
using System.Linq;

static class Program
{
    static int Main(string[] args)
    {
        string dossier = Environment.GetEnvironmentVariable("LECTEUR_ETAT")
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Lecteur");
        string port = Path.Combine(dossier, "port.txt");
        if (args.Length == 0 || !File.Exists(port) || args[0] != "-nPort=" + File.ReadAllText(port).Trim()
            || File.Exists(Path.Combine(dossier, "eteint")))
            return 1;
        string version = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.SLoader")
            .Select(f => Path.GetFileNameWithoutExtension(f).Substring(4, 4)).Max();
        File.WriteAllText(Path.Combine(dossier, "version.txt"), version + "\n");
        return 0;
    }
}
