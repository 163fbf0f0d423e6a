// Ressources de l'application : icônes et images lues par les vues (images vides en attendant les originales).
namespace Consulteur_PdT.Properties
{
    using System.Drawing;

    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Consulteur_PdT.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Icon cadenas16 { get { return (Icon)ResourceManager.GetObject("cadenas16"); } }
        internal static Icon checkmarkNOK16 { get { return (Icon)ResourceManager.GetObject("checkmarkNOK16"); } }
        internal static Icon checkmarkOK16 { get { return (Icon)ResourceManager.GetObject("checkmarkOK16"); } }
        internal static Icon main16 { get { return (Icon)ResourceManager.GetObject("main16"); } }
        internal static Icon vide24 { get { return (Icon)ResourceManager.GetObject("vide24"); } }
        internal static Bitmap main24 { get { return (Bitmap)ResourceManager.GetObject("main24"); } }
        internal static Bitmap logo_ing_q { get { return (Bitmap)ResourceManager.GetObject("logo_ing_q"); } }
        internal static Bitmap ihc_200_droit { get { return (Bitmap)ResourceManager.GetObject("ihc_200_droit"); } }
    }
}
