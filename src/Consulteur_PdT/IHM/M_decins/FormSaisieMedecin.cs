// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Médecins
{
    public class FormSaisieMedecin : System.Windows.Forms.Form
    {
        public Medecin MedecinSaisi; public void InitializeView(TypeFormSaisieMedecin type, Medecin medecin) { }
    }
}
