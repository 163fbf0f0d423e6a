// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT
{
    public class FormMiseAJourConflictuelle : System.Windows.Forms.Form
    {
        public void InitializeView(System.Collections.ArrayList listMAJ, ref System.Collections.ArrayList listConserver, ref System.Collections.ArrayList listRemplacements) { }
    }
}
