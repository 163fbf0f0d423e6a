/*
 * Modal picker wrapped around UserControlMutuelles: it hides the control's delete button, treats a
 * grid double-click as Sélectionner, and returns the choice in the public field
 * idMutuelleSelectionnee. OK with a non-empty id means a mutual was picked, OK with an empty id
 * means "Aucune", and Escape gives Cancel. InitializeView passes the current id both to the field
 * and to the list control, so after Cancel the field still holds that id.
 */
using System;
using System.Windows.Forms;

namespace Consulteur_PdT.IHM.Mutuelles
{
    public partial class FormSelectionMutuelle : Form
    {
        /// <summary>
        /// Starts empty, then holds the id given to InitializeView; only the Sélectionner and
        /// Aucune buttons change it.
        /// </summary>
        public string idMutuelleSelectionnee = string.Empty;

        public FormSelectionMutuelle()
        {
            InitializeComponent();

            // La suppression n'est pas proposée depuis la sélection.
            GroupBox groupBoxListe = userControlMutuelles.Controls["groupBoxListeMutuelles"] as GroupBox;
            groupBoxListe.Controls["buttonSupprimer"].Visible = false;

            // Un double-clic vaut "Sélectionner".
            DataGridView dataGridViewListeMutuelles = groupBoxListe.Controls["dataGridViewListeMutuelles"] as DataGridView;
            dataGridViewListeMutuelles.CellDoubleClick += new DataGridViewCellEventHandler(FormSelectionMutuelle_CellDoubleClick);
        }

        private void FormSelectionMutuelle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Null sender and args are fine, since the handler reads neither.
            buttonSelectionner_Click(null, null);
        }

        private void FormSelectionMutuelle_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches here even when the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void buttonSelectionner_Click(object sender, EventArgs e)
        {
            // An empty id in the control means no row is selected; the field keeps its previous
            // value and the dialog stays open.
            if (!string.IsNullOrEmpty(userControlMutuelles.IdMutuelleSelectionnee))
            {
                idMutuelleSelectionnee = userControlMutuelles.IdMutuelleSelectionnee;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Impossible ! Sélectionnez d'abord une mutuelle dans la liste puis réessayez.",
                    "ConsulteurPdT - Pas de mutuelle sélectionnée", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void buttonAucun_Click(object sender, EventArgs e)
        {
            // OK avec un identifiant vide : la mutuelle est retirée du bénéficiaire.
            idMutuelleSelectionnee = string.Empty;
            DialogResult = DialogResult.OK;
            Close();
        }

        internal void InitializeView(string idMutuelle)
        {
            idMutuelleSelectionnee = idMutuelle;
            userControlMutuelles.InitializeView(idMutuelle);
        }
    }
}
