// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Assistant_Installation
{
    public class FormMiseAJourLecteur : System.Windows.Forms.Form
    {
        public FormMiseAJourLecteur(AppConfig config) { } public System.Windows.Forms.Button buttonPrecedent = new System.Windows.Forms.Button(); public System.Windows.Forms.Button buttonAnnuler = new System.Windows.Forms.Button();
    }
}
