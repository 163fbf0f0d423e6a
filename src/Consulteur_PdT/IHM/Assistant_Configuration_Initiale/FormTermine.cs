// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Assistant_Configuration_Initiale
{
    public class FormTermine : System.Windows.Forms.Form
    {
        
    }
}
