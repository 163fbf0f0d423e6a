using System;
using System.IO;
using Consulteur_PdT.BDD;

namespace ConsulteurPdT.Tests
{
    static class Outils
    {
        public static string DossierProgramme { get { return Path.GetDirectoryName(new Uri(typeof(Outils).Assembly.CodeBase).LocalPath); } }

        /// <summary>Ouvre une base neuve, copiée de Template.cns, dans un dossier temporaire.</summary>
        public static string NouvelleBase()
        {
            string dossier = Path.Combine(Path.GetTempPath(), "cns-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dossier);
            File.Copy(Path.Combine(DossierProgramme, "Template.cns"), Path.Combine(dossier, "CnsPlusIndex.cns"));
            AccesBDD.ReInit(dossier);
            return dossier;
        }
    }
}
