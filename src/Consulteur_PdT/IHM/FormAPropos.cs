// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM
{
    public class FormAPropos : System.Windows.Forms.Form
    {
        
    }
}
