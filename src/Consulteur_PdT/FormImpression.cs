// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT
{
    public class FormImpression : System.Windows.Forms.Form
    {
        public void InitializeView(AppConfig config, Beneficiaire beneficiaire) { }
    }
}
