// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Consultation_bénéficiaires
{
    public class FormLectureCarteVitale : System.Windows.Forms.Form
    {
        
    }
}
