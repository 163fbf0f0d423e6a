using System.Windows.Forms;

namespace Consulteur_PdT.IHM.Consultation_bénéficiaires
{
    /// <summary>
    /// Avertissement affiché avant un retour de visite tant que Avertissement_RetourDeVisite est actif.
    /// OK continue, Annuler arrête, Ignore continue sans plus avertir (choix enregistré par l'appelant).
    /// </summary>
    public partial class FormRetourDeVisite : Form
    {
        public FormRetourDeVisite()
        {
            InitializeComponent();
        }
    }
}
