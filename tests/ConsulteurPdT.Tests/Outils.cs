using System;
using System.IO;
using System.Reflection;
using Consulteur_PdT;
using Consulteur_PdT.BDD;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.SLoader;

// GDI+ et Windows Forms ne sont pas sûrs entre threads sous Mono : les classes de test passent l'une
// après l'autre.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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

        /// <summary>Champ privé d'un objet (un contrôle d'une fenêtre, par exemple).</summary>
        public static T Champ<T>(object objet, string nom) where T : class
        {
            return objet.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objet) as T;
        }

        /// <summary>
        /// Méthode privée d'un objet ; un gestionnaire d'événement appelé sans argument reçoit
        /// (null, EventArgs.Empty).
        /// </summary>
        public static object Appeler(object objet, string methode, params object[] arguments)
        {
            MethodInfo m = objet.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance);
            if (arguments.Length == 0 && m.GetParameters().Length == 2)
            {
                arguments = new object[] { null, EventArgs.Empty };
            }
            return m.Invoke(objet, arguments);
        }

        /// <summary>Méthode statique privée d'un type.</summary>
        public static object AppelerStatique(Type type, string methode, params object[] arguments)
        {
            return type.GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, arguments);
        }
    }

    /// <summary>
    /// Le lecteur factice de stubs/ branché une seule fois sur AccesKitInteg (statique : chaque
    /// InitFirstTime ajouterait un traitement au lecteur), sur un état privé (LECTEUR_ETAT) copié de
    /// celui livré à côté du programme.
    /// </summary>
    static class LecteurFactice
    {
        static readonly string dossier = Path.Combine(Path.GetTempPath(), "lecteur-" + Guid.NewGuid().ToString("N"));
        public static readonly string Etat = Path.Combine(dossier, "etat");

        static LecteurFactice()
        {
            Directory.CreateDirectory(Path.Combine(dossier, "Temp"));
            Directory.CreateDirectory(Etat);
            Environment.SetEnvironmentVariable("LECTEUR_ETAT", Etat);
            // Les déchargements vont dans un Temp privé plutôt que dans celui, partagé, des paramètres.
            typeof(AccesKitInteg).GetField("adpTemp", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(dossier, "Temp"));
            AccesKitInteg.InitFirstTime(new AppConfig { Lecteur_KitIntegrateur = Path.Combine(Outils.DossierProgramme, FormGeneral.rfpDechargeur) });
            AccesSLoader.Init();
        }

        public static string Port { get { return File.ReadAllText(Path.Combine(Etat, "port.txt")).Trim(); } }

        /// <summary>Remet le lecteur dans son état livré : sans carte, mémoire vide.</summary>
        public static void Reinitialiser()
        {
            foreach (string f in Directory.GetFiles(Etat)) File.Delete(f);
            foreach (string f in new[] { "port.txt", "version.txt" })
                File.Copy(Path.Combine(Outils.DossierProgramme, "Lecteur", f), Path.Combine(Etat, f));
        }
    }
}
