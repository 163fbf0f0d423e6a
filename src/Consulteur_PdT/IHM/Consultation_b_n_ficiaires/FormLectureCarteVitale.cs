using System.Windows.Forms;

namespace Consulteur_PdT.IHM.Consultation_bénéficiaires
{
    /// <summary>
    /// Avertissement affiché avant une lecture de carte Vitale tant que Avertissement_LectureCarteVitale est actif.
    /// OK continue, Annuler arrête, Ignore continue sans plus avertir (choix enregistré par l'appelant).
    /// </summary>
    public partial class FormLectureCarteVitale : Form
    {
        public FormLectureCarteVitale()
        {
            InitializeComponent();
        }
    }
}
