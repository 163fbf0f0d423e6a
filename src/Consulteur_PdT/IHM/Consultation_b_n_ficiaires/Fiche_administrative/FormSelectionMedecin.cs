/*
 * Dialog for picking a doctor from the embedded list. Sélectionner, or a double-click in the list,
 * closes with OK and the chosen id; Aucun closes with OK and an empty id; Escape closes with
 * Cancel. The caller reads idMedecinSelectionne after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
    public partial class FormSelectionMedecin : Form
    {
        /// <summary>
        /// Holds the id given to InitializeView until the user confirms. On Cancel it keeps that
        /// value, and after Aucun it is empty.
        /// </summary>
        public string idMedecinSelectionne = string.Empty;

        public FormSelectionMedecin()
        {
            InitializeComponent();

            // Child controls are found by name; if those names change, the casts yield null and
            // the constructor throws a NullReferenceException.
            Button buttonSupprimer = (((userControlMedecins.Controls["groupBoxListeMedecins"] as GroupBox).Controls["buttonSupprimer"]) as Button);
            buttonSupprimer.Visible = false;

            DataGridView dataGridViewListeMedecins = ((userControlMedecins.Controls["groupBoxListeMedecins"] as GroupBox).Controls["dataGridViewListeMedecins"]) as DataGridView;
            dataGridViewListeMedecins.CellDoubleClick += new DataGridViewCellEventHandler(FormSelectionMedecin_CellDoubleClick);
        }


        /// <summary>
        /// Reuses the Sélectionner path, which reads neither argument.
        /// </summary>
        private void FormSelectionMedecin_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            buttonSelectionner_Click(null, null);
        }

        void FormSelectionMedecin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// With no doctor selected, the dialog stays open and only a warning is shown.
        /// </summary>
        void buttonSelectionner_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(userControlMedecins.IdMedecinSelectionne))
            {
                idMedecinSelectionne = userControlMedecins.IdMedecinSelectionne;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Impossible ! Sélectionnez d'abord un médecin dans la liste puis réessayez.", "ConsulteurPdT - Pas de médecin sélectionné", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void buttonAucun_Click(object sender, EventArgs e)
        {
            idMedecinSelectionne = string.Empty; //par convention - pour savoir de qui est issu l'appel de cette form.
            DialogResult = DialogResult.OK;
            Close();
        }

        internal void InitializeView(string id)
        {
            // Set before the list is initialized, so closing with Escape leaves the caller's
            // current id in place.
            idMedecinSelectionne = id;
            this.userControlMedecins.InitializeView(id);
        }
    }
}
