// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative.AMC
{
    public class FormComplementaireEDI : System.Windows.Forms.Form
    {
        public void InitializeView(Beneficiaire beneficiaire, bool saisieManuelle) { }
    }
}
