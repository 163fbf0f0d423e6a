// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
    public class FormSaisieCoordonnees : System.Windows.Forms.Form
    {
        public Beneficiaire Resultat; public void InitializeView(Beneficiaire beneficiaire) { }
    }
}
