// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Mutuelles
{
    public class FormSelectionMutuelle : System.Windows.Forms.Form
    {
        public string idMutuelleSelectionnee = string.Empty; public void InitializeView(string idMutuelle) { }
    }
}
