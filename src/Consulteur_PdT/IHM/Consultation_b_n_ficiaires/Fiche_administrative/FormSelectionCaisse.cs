/*
 * A modal dialog for choosing a caisse from a UserControlCaisses list. The caller calls
 * InitializeView with the current id, shows the dialog, and reads idCaisseSelectionne after OK,
 * where an empty string means "none". Sélectionner or a double click returns the selected row,
 * Aucun returns OK with an empty id, and Escape cancels.
 */
using System;
using System.Windows.Forms;

namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
    public partial class FormSelectionCaisse : Form
    {
        /// <summary>
        /// Keeps the id given to InitializeView if the dialog is cancelled.
        /// </summary>
        public string idCaisseSelectionne = string.Empty;

        // ================================================================================
        // Constructeurs
        // ================================================================================

        #region Constructeurs

        /// <summary>
        /// Initialise une nouvelle instance de la classe Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative.FormSelectionCaisse
        /// </summary>
        public FormSelectionCaisse()
        {
            InitializeComponent();

            // The child controls are reached by their names inside the user control. If a name
            // changes, "as" yields null and the next line throws.
            Button btnSup = this.userControlCaisses.Controls["groupBoxListeCaisses"].Controls["buttonSupprimer"] as Button;
            btnSup.Visible = false;

            DataGridView gridView = this.userControlCaisses.Controls["groupBoxListeCaisses"].Controls["dataGridViewListeCaisses"] as DataGridView;
            // A double click on any cell behaves like the Sélectionner button.
            gridView.CellDoubleClick += new DataGridViewCellEventHandler(FormSelectionCaisse_CellDoubleClick);
        }

        #endregion // Constructeurs

        // ================================================================================
        // Evenements
        // ================================================================================

        #region Evénements

        /// <summary>
        /// FormSelectionCaisse_CellDoubleClick
        /// </summary>
        void FormSelectionCaisse_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The arguments are null because the handler does not use them.
            buttonSelectionner_Click(null, null);
        }


        /// <summary>
        /// buttonAucun_Click
        /// </summary>
        private void buttonAucun_Click(object sender, EventArgs e)
        {
            // Returning OK with an empty id lets the caller tell "none" apart from Cancel.
            idCaisseSelectionne = string.Empty;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// buttonSelectionner_Click
        /// </summary>
        private void buttonSelectionner_Click(object sender, EventArgs e)
        {
            // With no row selected, a warning is shown and the dialog stays open.
            if (!string.IsNullOrEmpty(userControlCaisses.IdCaisseSelectionne))
            {
                idCaisseSelectionne = userControlCaisses.IdCaisseSelectionne;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(
                    "Impossible ! "
                    + "Sélectionnez d'abord une caisse dans la liste puis réessayez.",
                    "ConsulteurPdT - Pas de caisse sélectionnée",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        #endregion // Evénements

        // ================================================================================
        // Méthodes internes
        // ================================================================================

        #region Méthodes internes

        /// <summary>
        /// InitializeView
        /// </summary>
        /// <param name="id"></param>
        internal void InitializeView(string id)
        {
            // Also passes the id to the list so it can position on that caisse.
            idCaisseSelectionne = id;
            userControlCaisses.InitializeView(id);
        }

        #endregion // Méthodes internes

        private void FormSelectionCaisse_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets the form see Escape before the focused child
            // control does.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
    }
}
