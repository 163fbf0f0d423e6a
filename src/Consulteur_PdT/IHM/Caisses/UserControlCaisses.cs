/*
 * A search-and-manage panel for caisse records: it queries AccesBDD in one of three modes, lists
 * the results in a grid, and launches edit, delete and create actions on them. Every search path
 * ends in buttonRechercher_Click, which clears the grid, picks a query from whichever radio button
 * is checked and fills rows through AddCaisseRow. Each row stores the record id in its Tag, and
 * every later action reads the record back through that Tag. Edit, delete and create call
 * AccesBDD.Save only after the matching database call returns true, and they patch the grid in
 * place instead of running the search again. The Enter and Delete keys, double click and a per-row
 * context menu all route into the same button handlers, which act on the single selected row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Consulteur_PdT.BDD;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT.IHM.Caisses
{
    public class UserControlCaisses : UserControl
    {
        // ==================================
        // ===             VAR            ===
        // ==================================
        #region VAR
        private bool ModeSelectionActive;
        #endregion

        // ==================================
        // ===             PRO            ===
        // ==================================
        #region PRO
        /// <summary>
        /// Donne la caisse selectionnée depuis l'affichage (DataGridView)
        /// </summary>
        public string IdCaisseSelectionne
        {
            get
            {
                // Reads the grid directly rather than the private field. MultiSelect is off, so at
                // most one row is selected. The result is that row's Tag as set by AddCaisseRow,
                // or null when no row is selected.
                if (this.dataGridViewListeCaisses.SelectedRows.Count > 0)
                {
                    return this.dataGridViewListeCaisses.SelectedRows[0].Tag as string;
                }
                return null;
            }
        }
        #endregion

        // ==================================
        // ===            INIT            ===
        // ==================================
        #region INIT
        private string idCaisseSelectionne = string.Empty;

        /// <summary>
        /// Initialise l'affichage
        /// </summary>
        public UserControlCaisses()
            : base()
        {
            // Builds the controls and wires every event handler below, so it must run before
            // anything touches the grid or the radio buttons.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialise l'affichage (aucun element selectionne)
        /// </summary>
        public void InitializeView()
        {
            // A null sender runs the search without the "no caisse found" box. With the designer
            // default (Liste complète checked), this lists every caisse.
            this.buttonRechercher_Click(null, null);
        }

        /// <summary>
        /// Initialise l'affichage en selectionnant la caisse correspondant à l'id
        /// </summary>
        /// <param name="id">Id de la caisse selectionnée</param>
        internal void InitializeView(string id)
        {
            // The flag is set even when id is empty, so the fallback search below also runs with
            // deletion disabled.
            this.ModeSelectionActive = true;
            // With an id, only the row for that caisse is added, read back through LireCaisse. If
            // the read returns null, no row is added.
            if (!string.IsNullOrEmpty(id))
            {
                this.idCaisseSelectionne = id;
                Caisse caisse = AccesBDD.LireCaisse(this.idCaisseSelectionne);
                if (caisse != null)
                {
                    this.AddCaisseRow(caisse);                    
                }
            }
            else
            {
                this.buttonRechercher_Click(null, null);
            }
        }
        #endregion

        // ==================================
        // ===             SAI            ===
        // ==================================
        #region SAI
        #region RECHERCHER PAR ORGANISME
        #region TextBox Changed
        private void textBoxRechercherParOrganisme_TextChanged(object sender, EventArgs e)
        {
            // This handler is shared by the Régime, Caisse and Centre boxes. All three boxes go
            // through Saisie.IgnoreQuotes on every change before the search runs again, which
            // gives the per-keystroke search the tooltip describes.
            Saisie.IgnoreQuotes(this.textBoxRegime);
            Saisie.IgnoreQuotes(this.textBoxCaisse);
            Saisie.IgnoreQuotes(this.textBoxCentre);
            this.buttonRechercher_Click(null, null);
        }
        #endregion

        #region RadioButton Checked
        /// <summary>
        /// All three radio buttons share this handler, and CheckedChanged fires for the one that is
        /// unchecked as well as the one that is checked. So the handler branches on the current
        /// Checked state, not on sender. Only the active mode's inputs become editable, and the
        /// other labels are greyed. The text is kept and no search is started.
        /// </summary>
        private void radioButtonRechercher_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonRechercherParNom.Checked)
            {
                this.textBoxRechercherParNom.ReadOnly = false;

                this.labelRegime.Enabled = false;
                this.textBoxRegime.ReadOnly = true;
                this.labelCaisse.Enabled = false;
                this.textBoxCaisse.ReadOnly = true;
                this.labelCentre.Enabled = false;
                this.textBoxCentre.ReadOnly = true;
            }
            else if (this.radioButtonListeComplete.Checked)
            {
                this.textBoxRechercherParNom.ReadOnly = true;

                this.labelRegime.Enabled = false;
                this.textBoxRegime.ReadOnly = true;
                this.labelCaisse.Enabled = false;
                this.textBoxCaisse.ReadOnly = true;
                this.labelCentre.Enabled = false;
                this.textBoxCentre.ReadOnly = true;
            }
            else if (this.radioButtonRechercherParOrganisme.Checked)
            {
                this.textBoxRechercherParNom.ReadOnly = true;

                this.labelRegime.Enabled = true;
                this.textBoxRegime.ReadOnly = false;
                this.labelCaisse.Enabled = true;
                this.textBoxCaisse.ReadOnly = false;
                this.labelCentre.Enabled = true;
                this.textBoxCentre.ReadOnly = false;
            }
        }
        #endregion
        #endregion

        #region RECHERCHER PAR NOM
        #region TextBox Changed
        private void textBoxRechercherParNom_TextChanged(object sender, EventArgs e)
        {
            // The name box is passed to IgnoreQuotes and the search runs again with a null sender,
            // so an empty result shows no message while typing.
            Saisie.IgnoreQuotes(this.textBoxRechercherParNom);
            this.buttonRechercher_Click(null, null);
        }
        #endregion
        #endregion

        #region RECHERCHER
        private void buttonRechercher_Click(object sender, EventArgs e)
        {
            // caisses stays null when the chosen mode has no input: name mode with an empty box,
            // or organisme mode with all three boxes empty. The grid then stays empty and no
            // message is shown.
            Caisse[] caisses = null;

            // The grid is cleared first, so results always replace the previous list, including
            // when the query is skipped.
            this.dataGridViewListeCaisses.Rows.Clear();

            if (this.radioButtonListeComplete.Checked)
            {
                caisses = AccesBDD.RechercherCaisses(ModeRecherche.Tous, string.Empty, string.Empty, string.Empty);
            }
            else if (this.radioButtonRechercherParNom.Checked
                && this.textBoxRechercherParNom.Text != string.Empty)
            {
                caisses = AccesBDD.RechercherCaisses(ModeRecherche.Nom, this.textBoxRechercherParNom.Text, string.Empty, string.Empty);
            }
            else if (this.radioButtonRechercherParOrganisme.Checked)
            {
                if (this.textBoxRegime.Text != string.Empty
                    || this.textBoxCaisse.Text != string.Empty
                    || this.textBoxCentre.Text != string.Empty)
                {
                    // Any box may be left empty. For example, Régime "01" alone sends ("01", "",
                    // "") in Numero mode.
                    caisses = AccesBDD.RechercherCaisses(ModeRecherche.Numero, this.textBoxRegime.Text, this.textBoxCaisse.Text, this.textBoxCentre.Text);
                }
            }

            if (caisses != null)
            {
                if (caisses.Length == 0)
                {
                    // A null sender means the call came from code (typing, InitializeView, mode
                    // fallback). Only a real click on Rechercher reports an empty result, which
                    // avoids a message box at every keystroke.
                    if (sender != null)
                    {
                        MessageBox.Show("Aucune caisse trouvée.\nVeuillez vérifier les critères de recherche puis réessayez.", "ConsulteurPdT - Recherche de caisses", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    this.idCaisseSelectionne = caisses[0].id;
                }
                foreach (Caisse caisse in caisses)
                {
                    this.AddCaisseRow(caisse);
                }
            }
        }
        #endregion
        #endregion

        #region RESULTATS
        #region DataGridViewListeCaisses
        #region Methodes
        /// <summary>
        /// Appends one row per caisse and stores its id in Tag, which is the key every other
        /// handler uses. Cells are addressed by column Name, so the user reordering columns
        /// (AllowUserToOrderColumns) does not misplace values.
        /// </summary>
        private void AddCaisseRow(Caisse caisse)
        {
            int rowIndex = this.dataGridViewListeCaisses.Rows.Add();
            this.dataGridViewListeCaisses.Rows[rowIndex].Tag = caisse.id;
            this.dataGridViewListeCaisses[this.columnRegime.Name, rowIndex].Value = caisse.BDD_RGG_COD;
            this.dataGridViewListeCaisses[this.columnCaisse.Name, rowIndex].Value = caisse.BDD_RTT_CAI;
            this.dataGridViewListeCaisses[this.columnCentre.Name, rowIndex].Value = caisse.BDD_RTT_UGE;
            this.dataGridViewListeCaisses[this.columnNomRegime.Name, rowIndex].Value = caisse.BDD_RGG_NOM;
            this.dataGridViewListeCaisses[this.columnNomCaisse.Name, rowIndex].Value = caisse.BDD_NOM_CAISSE;

            // Each row gets its own menu whose item texts are matched literally in
            // ContextMenuStrip_ItemClicked, so both strings must stay identical in the two places.
            this.dataGridViewListeCaisses.Rows[rowIndex].ContextMenuStrip = new ContextMenuStrip();
            this.dataGridViewListeCaisses.Rows[rowIndex].ContextMenuStrip.Items.Add("Consulter / Modifier");
            this.dataGridViewListeCaisses.Rows[rowIndex].ContextMenuStrip.Items.Add("Supprimer");
            this.dataGridViewListeCaisses.Rows[rowIndex].ContextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(ContextMenuStrip_ItemClicked);
        }
        #endregion

        #region ContextMenuStrip
        private void ContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Any other item text is ignored. Both targets act on SelectedRows, which
            // dataGridViewListeCaisses_CellMouseUp sets to the right-clicked row.
            switch (e.ClickedItem.Text)
            {
                case "Consulter / Modifier":
                    this.buttonConsulterModifier_Click(null, null);
                    break;
                case "Supprimer":
                    this.buttonSupprimer_Click(null, null);
                    break;
            }
        }
        #endregion

        #region Buttons
        #region buttonConsulterModifier
        private void buttonConsulterModifier_Click(object sender, EventArgs e)
        {
            // Requires exactly one selected row. The record is read again by its Tag before the
            // dialog opens in Modification mode, so the form shows database values, not the grid
            // cells.
            if (this.dataGridViewListeCaisses.SelectedRows.Count == 1)
            {
                FormSaisieCaisse saisieCaisse = new FormSaisieCaisse();
                saisieCaisse.InitializeView(TypeFormSaisieCaisse.Modification, AccesBDD.LireCaisse(this.dataGridViewListeCaisses.SelectedRows[0].Tag as string));
                if (saisieCaisse.ShowDialog() == DialogResult.OK)
                {
                    Caisse caisse = saisieCaisse.CaisseSaisie;
                    // If ModifierCaisse returns false, the grid is left unchanged and Save is not
                    // called.
                    if (AccesBDD.ModifierCaisse(caisse))
                    {
                        // The old row is removed and the edited caisse appended, so the edited
                        // caisse moves to the end of the list.
                        this.dataGridViewListeCaisses.Rows.Remove(this.dataGridViewListeCaisses.SelectedRows[0]);
                        this.AddCaisseRow(caisse);
                        AccesBDD.Save();
                    }
                }
            }
        }
        #endregion

        #region buttonSupprimer
        private void buttonSupprimer_Click(object sender, EventArgs e)
        {
            // Blocked in selection mode. Enter in the grid cannot reach this handler, because the
            // Delete key and the context menu are the only routes.
            if (!this.ModeSelectionActive && this.dataGridViewListeCaisses.SelectedRows.Count == 1)
            {
                DataGridViewRow row = this.dataGridViewListeCaisses.SelectedRows[0];
                // Cells are read by column index, in the order of Columns.AddRange: 4 is the
                // caisse name, and 0 to 2 are régime, caisse and centre. Button2 (No) is the
                // default, so pressing Enter in the box does not delete.
                if (MessageBox.Show("Etes vous sûr de vouloir supprimer définitivement la caisse '" + row.Cells[4].Value + "' (" + row.Cells[0].Value + " - " + row.Cells[1].Value + " - " + row.Cells[2].Value + ") ?", "ConsulteurPdT - Suppression de caisse", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The row is removed and Save called only when SupprimerElementBDD returns
                    // true.
                    if (AccesBDD.SupprimerElementBDD(TypeObjetBDD.Caisse, row.Tag as string))
                    {
                        this.dataGridViewListeCaisses.Rows.RemoveAt(row.Index);
                        AccesBDD.Save();
                    }
                }
            }
        }
        #endregion

        #region buttonAjouter
        private void buttonAjouter_Click(object sender, EventArgs e)
        {
            FormSaisieCaisse saisieCaisse = new FormSaisieCaisse();
            if (saisieCaisse.ShowDialog() == DialogResult.OK)
            {
                Caisse caisse = saisieCaisse.CaisseSaisie;
                // AjouterCaisse takes the caisse by ref. The row is therefore built from the
                // object the variable holds after the call, not necessarily the one the form
                // returned.
                if (AccesBDD.AjouterCaisse(ref caisse))
                {
                    // The grid is cleared so it shows only the new caisse. The search criteria are
                    // not changed.
                    this.dataGridViewListeCaisses.Rows.Clear();
                    this.AddCaisseRow(caisse);
                    AccesBDD.Save();
                }
            }
        }
        #endregion
        #endregion

        #region Cell Double Click
        private void dataGridViewListeCaisses_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header does not open
            // the editor.
            if (!this.ModeSelectionActive && e.RowIndex >= 0)
            {
                this.buttonConsulterModifier_Click(null, null);
            }
        }
        #endregion

        #region Selection Changed
        private void dataGridViewListeCaisses_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps both action buttons in step with the selection: they are enabled only when
            // exactly one row is selected. In selection mode the delete handler still refuses.
            if (this.dataGridViewListeCaisses.SelectedRows.Count == 1)
            {
                this.idCaisseSelectionne = this.dataGridViewListeCaisses.SelectedRows[0].Tag as string;
                this.buttonConsulterModifier.Enabled = true;
                this.buttonSupprimer.Enabled = true;
            }
            else
            {
                this.idCaisseSelectionne = string.Empty;
                this.buttonConsulterModifier.Enabled = false;
                this.buttonSupprimer.Enabled = false;
            }
        }
        #endregion

        #region Touches
        private void dataGridViewListeCaisses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Suppressing the key press stops the grid's own Enter handling, which would
                    // move to the next row. This keeps the edited row the one the user selected.
                    e.SuppressKeyPress = true;
                    this.buttonConsulterModifier_Click(null, null);
                    break;
                case Keys.Delete:
                    // The grid has AllowUserToDeleteRows off, so Delete is handled only here,
                    // subject to the checks in buttonSupprimer_Click.
                    this.buttonSupprimer_Click(null, null);
                    break;
            }
        }
        #endregion
        #endregion

        #region TextBox MouseClick
        private void textBoxRechercherParNom_MouseClick(object sender, MouseEventArgs e)
        {
            // The name box is read-only outside its mode. Clicking it checks the radio button, and
            // CheckedChanged then makes the box editable.
            this.radioButtonRechercherParNom.Checked = true;
        }

        private void textBoxRechercherParOrganisme_MouseClick(object sender, MouseEventArgs e)
        {
            // This is shared by the three organisme boxes and switches the mode the same way.
            this.radioButtonRechercherParOrganisme.Checked = true;
        }
        #endregion

        #region dataGridViewListeCaisses_CellMouseUp
        //Pour sélectionner la cellule lors du click droit
        private void dataGridViewListeCaisses_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking a data row selects it, so the row's context menu acts on the row that
            // was clicked. Header clicks (-1) are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex != -1)
            {
                this.dataGridViewListeCaisses.Rows[e.RowIndex].Selected = true;
            }
        }
        #endregion
        #endregion

        #region DISP
        /// <summary>
        /// Nettoyer les ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container (and its tooltips) only on an explicit dispose, then
            // lets the base class release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBoxRechercheCaisses;
        private System.Windows.Forms.TextBox textBoxRegime;
        private System.Windows.Forms.RadioButton radioButtonRechercherParOrganisme;
        private System.Windows.Forms.TextBox textBoxRechercherParNom;
        private System.Windows.Forms.Button buttonRechercher;
        private System.Windows.Forms.RadioButton radioButtonRechercherParNom;
        private System.Windows.Forms.RadioButton radioButtonListeComplete;
        private System.Windows.Forms.GroupBox groupBoxListeCaisses;
        private System.Windows.Forms.Button buttonAjouter;
        private System.Windows.Forms.Button buttonSupprimer;
        private System.Windows.Forms.Button buttonConsulterModifier;
        private System.Windows.Forms.DataGridView dataGridViewListeCaisses;
        private System.Windows.Forms.Label labelCentre;
        private System.Windows.Forms.TextBox textBoxCentre;
        private System.Windows.Forms.Label labelCaisse;
        private System.Windows.Forms.TextBox textBoxCaisse;
        private System.Windows.Forms.Label labelRegime;
        /// <summary>
        /// The columns are added to the grid in declaration order, and buttonSupprimer_Click relies
        /// on this order through Cells[0] to Cells[4].
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRegime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCaisse;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCentre;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNomRegime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNomCaisse;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private System.Windows.Forms.ToolTip toolTipWarning;

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxRechercheCaisses = new System.Windows.Forms.GroupBox();
            this.labelCentre = new System.Windows.Forms.Label();
            this.textBoxCentre = new System.Windows.Forms.TextBox();
            this.labelCaisse = new System.Windows.Forms.Label();
            this.textBoxCaisse = new System.Windows.Forms.TextBox();
            this.labelRegime = new System.Windows.Forms.Label();
            this.textBoxRegime = new System.Windows.Forms.TextBox();
            this.radioButtonRechercherParOrganisme = new System.Windows.Forms.RadioButton();
            this.textBoxRechercherParNom = new System.Windows.Forms.TextBox();
            this.buttonRechercher = new System.Windows.Forms.Button();
            this.radioButtonRechercherParNom = new System.Windows.Forms.RadioButton();
            this.radioButtonListeComplete = new System.Windows.Forms.RadioButton();
            this.groupBoxListeCaisses = new System.Windows.Forms.GroupBox();
            this.buttonAjouter = new System.Windows.Forms.Button();
            this.buttonSupprimer = new System.Windows.Forms.Button();
            this.buttonConsulterModifier = new System.Windows.Forms.Button();
            this.dataGridViewListeCaisses = new System.Windows.Forms.DataGridView();
            this.columnRegime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCaisse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCentre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNomRegime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNomCaisse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipWarning = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxRechercheCaisses.SuspendLayout();
            this.groupBoxListeCaisses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListeCaisses)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRechercheCaisses
            // 
            this.groupBoxRechercheCaisses.Controls.Add(this.labelCentre);
            this.groupBoxRechercheCaisses.Controls.Add(this.textBoxCentre);
            this.groupBoxRechercheCaisses.Controls.Add(this.labelCaisse);
            this.groupBoxRechercheCaisses.Controls.Add(this.textBoxCaisse);
            this.groupBoxRechercheCaisses.Controls.Add(this.labelRegime);
            this.groupBoxRechercheCaisses.Controls.Add(this.textBoxRegime);
            this.groupBoxRechercheCaisses.Controls.Add(this.radioButtonRechercherParOrganisme);
            this.groupBoxRechercheCaisses.Controls.Add(this.textBoxRechercherParNom);
            this.groupBoxRechercheCaisses.Controls.Add(this.buttonRechercher);
            this.groupBoxRechercheCaisses.Controls.Add(this.radioButtonRechercherParNom);
            this.groupBoxRechercheCaisses.Controls.Add(this.radioButtonListeComplete);
            this.groupBoxRechercheCaisses.Location = new System.Drawing.Point(11, 8);
            this.groupBoxRechercheCaisses.Name = "groupBoxRechercheCaisses";
            this.groupBoxRechercheCaisses.Size = new System.Drawing.Size(626, 111);
            this.groupBoxRechercheCaisses.TabIndex = 14;
            this.groupBoxRechercheCaisses.TabStop = false;
            this.groupBoxRechercheCaisses.Text = "Rechercher des caisses";
            // 
            // labelCentre
            // 
            this.labelCentre.AutoSize = true;
            this.labelCentre.Enabled = false;
            this.labelCentre.Location = new System.Drawing.Point(428, 79);
            this.labelCentre.Name = "labelCentre";
            this.labelCentre.Size = new System.Drawing.Size(38, 13);
            this.labelCentre.TabIndex = 11;
            this.labelCentre.Text = "Centre";
            // 
            // textBoxCentre
            // 
            this.textBoxCentre.Location = new System.Drawing.Point(477, 76);
            this.textBoxCentre.MaxLength = 4;
            this.textBoxCentre.Name = "textBoxCentre";
            this.textBoxCentre.ReadOnly = true;
            this.textBoxCentre.Size = new System.Drawing.Size(48, 20);
            this.textBoxCentre.TabIndex = 10;
            this.textBoxCentre.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRechercherParOrganisme_MouseClick);
            this.textBoxCentre.TextChanged += new System.EventHandler(this.textBoxRechercherParOrganisme_TextChanged);
            // 
            // labelCaisse
            // 
            this.labelCaisse.AutoSize = true;
            this.labelCaisse.Enabled = false;
            this.labelCaisse.Location = new System.Drawing.Point(325, 79);
            this.labelCaisse.Name = "labelCaisse";
            this.labelCaisse.Size = new System.Drawing.Size(38, 13);
            this.labelCaisse.TabIndex = 9;
            this.labelCaisse.Text = "Caisse";
            // 
            // textBoxCaisse
            // 
            this.textBoxCaisse.Location = new System.Drawing.Point(374, 76);
            this.textBoxCaisse.MaxLength = 3;
            this.textBoxCaisse.Name = "textBoxCaisse";
            this.textBoxCaisse.ReadOnly = true;
            this.textBoxCaisse.Size = new System.Drawing.Size(25, 20);
            this.textBoxCaisse.TabIndex = 8;
            this.textBoxCaisse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRechercherParOrganisme_MouseClick);
            this.textBoxCaisse.TextChanged += new System.EventHandler(this.textBoxRechercherParOrganisme_TextChanged);
            // 
            // labelRegime
            // 
            this.labelRegime.AutoSize = true;
            this.labelRegime.Enabled = false;
            this.labelRegime.Location = new System.Drawing.Point(237, 79);
            this.labelRegime.Name = "labelRegime";
            this.labelRegime.Size = new System.Drawing.Size(43, 13);
            this.labelRegime.TabIndex = 7;
            this.labelRegime.Text = "Régime";
            // 
            // textBoxRegime
            // 
            this.textBoxRegime.Location = new System.Drawing.Point(286, 76);
            this.textBoxRegime.MaxLength = 2;
            this.textBoxRegime.Name = "textBoxRegime";
            this.textBoxRegime.ReadOnly = true;
            this.textBoxRegime.Size = new System.Drawing.Size(20, 20);
            this.textBoxRegime.TabIndex = 6;
            this.textBoxRegime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRechercherParOrganisme_MouseClick);
            this.textBoxRegime.TextChanged += new System.EventHandler(this.textBoxRechercherParOrganisme_TextChanged);
            // 
            // radioButtonRechercherParOrganisme
            // 
            this.radioButtonRechercherParOrganisme.AutoSize = true;
            this.radioButtonRechercherParOrganisme.Location = new System.Drawing.Point(14, 77);
            this.radioButtonRechercherParOrganisme.Name = "radioButtonRechercherParOrganisme";
            this.radioButtonRechercherParOrganisme.Size = new System.Drawing.Size(159, 17);
            this.radioButtonRechercherParOrganisme.TabIndex = 5;
            this.radioButtonRechercherParOrganisme.Text = "Rechercher par organisme : ";
            this.toolTipInfo.SetToolTip(this.radioButtonRechercherParOrganisme, "Affiche les caisses dont le code commence par les chiffres saisis.\r\nLa saisie dyn" +
        "amique est active pour ce champ.\r\n");
            this.radioButtonRechercherParOrganisme.UseVisualStyleBackColor = true;
            this.radioButtonRechercherParOrganisme.CheckedChanged += new System.EventHandler(this.radioButtonRechercher_CheckedChanged);
            // 
            // textBoxRechercherParNom
            // 
            this.textBoxRechercherParNom.Location = new System.Drawing.Point(240, 53);
            this.textBoxRechercherParNom.Name = "textBoxRechercherParNom";
            this.textBoxRechercherParNom.ReadOnly = true;
            this.textBoxRechercherParNom.Size = new System.Drawing.Size(285, 20);
            this.textBoxRechercherParNom.TabIndex = 4;
            this.textBoxRechercherParNom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRechercherParNom_MouseClick);
            this.textBoxRechercherParNom.TextChanged += new System.EventHandler(this.textBoxRechercherParNom_TextChanged);
            // 
            // buttonRechercher
            // 
            this.buttonRechercher.Location = new System.Drawing.Point(545, 70);
            this.buttonRechercher.Name = "buttonRechercher";
            this.buttonRechercher.Size = new System.Drawing.Size(75, 31);
            this.buttonRechercher.TabIndex = 3;
            this.buttonRechercher.Text = "Rechercher";
            this.toolTipInfo.SetToolTip(this.buttonRechercher, "Obtient la liste des caisses correspondant au critère sélectionné.");
            this.buttonRechercher.UseVisualStyleBackColor = true;
            this.buttonRechercher.Click += new System.EventHandler(this.buttonRechercher_Click);
            // 
            // radioButtonRechercherParNom
            // 
            this.radioButtonRechercherParNom.AutoSize = true;
            this.radioButtonRechercherParNom.Location = new System.Drawing.Point(14, 54);
            this.radioButtonRechercherParNom.Name = "radioButtonRechercherParNom";
            this.radioButtonRechercherParNom.Size = new System.Drawing.Size(220, 17);
            this.radioButtonRechercherParNom.TabIndex = 1;
            this.radioButtonRechercherParNom.Text = "Rechercher par nom de caisse / centre : ";
            this.toolTipInfo.SetToolTip(this.radioButtonRechercherParNom, "Affiche les caisses dont le nom commence par le texte saisi.\r\nLa saisie dynamique" +
        " est active pour ce champ.");
            this.radioButtonRechercherParNom.UseVisualStyleBackColor = true;
            this.radioButtonRechercherParNom.CheckedChanged += new System.EventHandler(this.radioButtonRechercher_CheckedChanged);
            // 
            // radioButtonListeComplete
            // 
            this.radioButtonListeComplete.AutoSize = true;
            this.radioButtonListeComplete.Checked = true;
            this.radioButtonListeComplete.Location = new System.Drawing.Point(14, 31);
            this.radioButtonListeComplete.Name = "radioButtonListeComplete";
            this.radioButtonListeComplete.Size = new System.Drawing.Size(93, 17);
            this.radioButtonListeComplete.TabIndex = 0;
            this.radioButtonListeComplete.TabStop = true;
            this.radioButtonListeComplete.Text = "Liste complète";
            this.toolTipInfo.SetToolTip(this.radioButtonListeComplete, "Affiche toutes les caisses.");
            this.radioButtonListeComplete.UseVisualStyleBackColor = true;
            this.radioButtonListeComplete.CheckedChanged += new System.EventHandler(this.radioButtonRechercher_CheckedChanged);
            // 
            // groupBoxListeCaisses
            // 
            this.groupBoxListeCaisses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxListeCaisses.Controls.Add(this.buttonAjouter);
            this.groupBoxListeCaisses.Controls.Add(this.buttonSupprimer);
            this.groupBoxListeCaisses.Controls.Add(this.buttonConsulterModifier);
            this.groupBoxListeCaisses.Controls.Add(this.dataGridViewListeCaisses);
            this.groupBoxListeCaisses.Location = new System.Drawing.Point(11, 125);
            this.groupBoxListeCaisses.Name = "groupBoxListeCaisses";
            this.groupBoxListeCaisses.Size = new System.Drawing.Size(769, 168);
            this.groupBoxListeCaisses.TabIndex = 15;
            this.groupBoxListeCaisses.TabStop = false;
            this.groupBoxListeCaisses.Text = "Liste des caisses";
            // 
            // buttonAjouter
            // 
            this.buttonAjouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAjouter.Location = new System.Drawing.Point(667, 126);
            this.buttonAjouter.Name = "buttonAjouter";
            this.buttonAjouter.Size = new System.Drawing.Size(75, 31);
            this.buttonAjouter.TabIndex = 6;
            this.buttonAjouter.Text = "Créer";
            this.toolTipInfo.SetToolTip(this.buttonAjouter, "Permet de créer une nouvelle caisse.");
            this.buttonAjouter.UseVisualStyleBackColor = true;
            this.buttonAjouter.Click += new System.EventHandler(this.buttonAjouter_Click);
            // 
            // buttonSupprimer
            // 
            this.buttonSupprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSupprimer.Enabled = false;
            this.buttonSupprimer.Location = new System.Drawing.Point(586, 126);
            this.buttonSupprimer.Name = "buttonSupprimer";
            this.buttonSupprimer.Size = new System.Drawing.Size(75, 31);
            this.buttonSupprimer.TabIndex = 5;
            this.buttonSupprimer.Text = "Supprimer";
            this.toolTipWarning.SetToolTip(this.buttonSupprimer, "Supprime définitivement la caisse sélectionnée !");
            this.buttonSupprimer.UseVisualStyleBackColor = true;
            this.buttonSupprimer.Click += new System.EventHandler(this.buttonSupprimer_Click);
            // 
            // buttonConsulterModifier
            // 
            this.buttonConsulterModifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonConsulterModifier.Enabled = false;
            this.buttonConsulterModifier.Location = new System.Drawing.Point(32, 126);
            this.buttonConsulterModifier.Name = "buttonConsulterModifier";
            this.buttonConsulterModifier.Size = new System.Drawing.Size(113, 32);
            this.buttonConsulterModifier.TabIndex = 4;
            this.buttonConsulterModifier.Text = "Consulter / Modifier";
            this.toolTipInfo.SetToolTip(this.buttonConsulterModifier, "Permet de visualiser les données de la caisse et de les modifier.");
            this.buttonConsulterModifier.UseVisualStyleBackColor = true;
            this.buttonConsulterModifier.Click += new System.EventHandler(this.buttonConsulterModifier_Click);
            // 
            // dataGridViewListeCaisses
            // 
            this.dataGridViewListeCaisses.AllowUserToAddRows = false;
            this.dataGridViewListeCaisses.AllowUserToDeleteRows = false;
            this.dataGridViewListeCaisses.AllowUserToOrderColumns = true;
            this.dataGridViewListeCaisses.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewListeCaisses.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewListeCaisses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewListeCaisses.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewListeCaisses.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridViewListeCaisses.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewListeCaisses.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewListeCaisses.ColumnHeadersHeight = 25;
            this.dataGridViewListeCaisses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewListeCaisses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnRegime,
            this.columnCaisse,
            this.columnCentre,
            this.columnNomRegime,
            this.columnNomCaisse});
            this.dataGridViewListeCaisses.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewListeCaisses.Location = new System.Drawing.Point(15, 28);
            this.dataGridViewListeCaisses.MultiSelect = false;
            this.dataGridViewListeCaisses.Name = "dataGridViewListeCaisses";
            this.dataGridViewListeCaisses.ReadOnly = true;
            this.dataGridViewListeCaisses.RowHeadersVisible = false;
            this.dataGridViewListeCaisses.RowTemplate.Height = 25;
            this.dataGridViewListeCaisses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewListeCaisses.Size = new System.Drawing.Size(739, 88);
            this.dataGridViewListeCaisses.TabIndex = 0;
            this.dataGridViewListeCaisses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewListeCaisses_KeyDown);
            this.dataGridViewListeCaisses.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewListeCaisses_CellDoubleClick);
            this.dataGridViewListeCaisses.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewListeCaisses_CellMouseUp);
            this.dataGridViewListeCaisses.SelectionChanged += new System.EventHandler(this.dataGridViewListeCaisses_SelectionChanged);
            // 
            // columnRegime
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnRegime.DefaultCellStyle = dataGridViewCellStyle3;
            this.columnRegime.FillWeight = 7F;
            this.columnRegime.HeaderText = "Régime";
            this.columnRegime.Name = "columnRegime";
            this.columnRegime.ReadOnly = true;
            // 
            // columnCaisse
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnCaisse.DefaultCellStyle = dataGridViewCellStyle4;
            this.columnCaisse.FillWeight = 7F;
            this.columnCaisse.HeaderText = "Caisse";
            this.columnCaisse.Name = "columnCaisse";
            this.columnCaisse.ReadOnly = true;
            // 
            // columnCentre
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnCentre.DefaultCellStyle = dataGridViewCellStyle5;
            this.columnCentre.FillWeight = 7F;
            this.columnCentre.HeaderText = "Centre";
            this.columnCentre.Name = "columnCentre";
            this.columnCentre.ReadOnly = true;
            // 
            // columnNomRegime
            // 
            this.columnNomRegime.FillWeight = 39F;
            this.columnNomRegime.HeaderText = "Nom du régime";
            this.columnNomRegime.Name = "columnNomRegime";
            this.columnNomRegime.ReadOnly = true;
            // 
            // columnNomCaisse
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.columnNomCaisse.DefaultCellStyle = dataGridViewCellStyle6;
            this.columnNomCaisse.FillWeight = 40F;
            this.columnNomCaisse.HeaderText = "Nom de caisse / centre";
            this.columnNomCaisse.Name = "columnNomCaisse";
            this.columnNomCaisse.ReadOnly = true;
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.IsBalloon = true;
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipInfo.ToolTipTitle = "Information";
            // 
            // toolTipWarning
            // 
            this.toolTipWarning.IsBalloon = true;
            this.toolTipWarning.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipWarning.ToolTipTitle = "Attention";
            // 
            // UserControlCaisses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRechercheCaisses);
            this.Controls.Add(this.groupBoxListeCaisses);
            this.MinimumSize = new System.Drawing.Size(790, 300);
            this.Name = "UserControlCaisses";
            this.Size = new System.Drawing.Size(790, 300);
            this.groupBoxRechercheCaisses.ResumeLayout(false);
            this.groupBoxRechercheCaisses.PerformLayout();
            this.groupBoxListeCaisses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListeCaisses)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
