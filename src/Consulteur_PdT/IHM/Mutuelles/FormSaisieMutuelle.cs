// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Mutuelles
{
    public class FormSaisieMutuelle : System.Windows.Forms.Form
    {
        public Mutuelle MutuelleSaisie; public void InitializeView(TypeFormSaisieMutuelle type, Mutuelle mutuelle) { }
    }
}
