using System.IO;

namespace ConsulteurPdT.Tests
{
    static class Outils
    {
        public static string DossierProgramme { get { return Path.GetDirectoryName(new System.Uri(typeof(Outils).Assembly.CodeBase).LocalPath); } }
    }
}
