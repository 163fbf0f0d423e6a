// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Consultation_bénéficiaires
{
    public class FormTraitementEnCours : System.Windows.Forms.Form
    {
        public bool ModeProgressif { get { return false; } } public void SetMarqueeMode() { } public void SetProgressMode(byte nbEnregistrements, int msParEnregistrement) { }
    }
}
