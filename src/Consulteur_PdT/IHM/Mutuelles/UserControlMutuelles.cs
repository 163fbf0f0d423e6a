/*
 * Lists mutual insurers from the database in a two-column grid (number, name), and lets the user
 * show them all, filter them by name or by number, create, edit and delete them. Every search goes
 * through buttonRechercher_Click, whether it comes from the button, from a keystroke in a filter
 * box or from InitializeView. That method clears the grid and refills it one row at a time through
 * AddMutuelleRow. Each row keeps the insurer's id in its Tag, and the edit and delete actions read
 * the Tag of the single selected row, whether they start from a button, a key or the context menu.
 * Each successful change goes through AccesBDD, followed by AccesBDD.Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Consulteur_PdT.BDD;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT.IHM.Mutuelles
{
    public class UserControlMutuelles : UserControl
    {
        /// <summary>
        /// Reads the grid directly rather than the idMutuelleSelectionnee field, so it returns
        /// null, not an empty string, when no row is selected.
        /// </summary>
        public string IdMutuelleSelectionnee
        {
            get
            {
                return (dataGridViewListeMutuelles.SelectedRows.Count > 0) ? (dataGridViewListeMutuelles.SelectedRows[0].Tag as string) : null;
            }
        }

        /// <summary>
        /// Written by the search, by InitializeView and by the selection handler, but read only
        /// when InitializeView(string) loads one insurer.
        /// </summary>
        private string idMutuelleSelectionnee = string.Empty;
        /// <summary>
        /// Set only by InitializeView(string); nothing in this class sets it back to false, so
        /// selection mode lasts for the life of the control.
        /// </summary>
        private bool ModeSelectionActive = false;

        private IContainer components = null;
        private GroupBox groupBoxRechercheMutuelles;
        private TextBox textBoxRechercherParNom;
        private Button buttonRechercher;
        private RadioButton radioButtonRechercherParNom;
        private RadioButton radioButtonListeComplete;
        private Button buttonAjouter;
        private GroupBox groupBoxListeMutuelles;
        private Button buttonSupprimer;
        private Button buttonConsulterModifier;
        private DataGridView dataGridViewListeMutuelles;
        private TextBox textBoxRechercherParNumero;
        private RadioButton radioButtonRechercherParNumero;
        private DataGridViewTextBoxColumn columnNumero;
        private DataGridViewTextBoxColumn columnNom;
        private ToolTip toolTipInfo;
        private ToolTip toolTipWarning;

        /// <summary>
        /// Constructeur par défaut de la classe UserControlMutuelles.
        /// </summary>
        public UserControlMutuelles()
        {
            // Only builds the controls; the grid stays empty until one of the InitializeView
            // overloads is called.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialise la vue en lançant la recherche par défaut.
        /// </summary>
        internal void InitializeView()
        {
            // The null sender keeps the "not found" message box from appearing; because "Liste
            // complète" is checked by default, this lists every insurer.
            this.buttonRechercher_Click(null, null);
        }

        /// <summary>
        /// Initialise la vue en lançant la recherche filtrée par la mutuelle
        /// dont l'id est spécifié ; passe la vue en mode sélection.
        /// </summary>
        /// <param name="id">Identifiant unique de la mutuelle.</param>
        internal void InitializeView(string id)
        {
            // The double-click handler and the deletion read this flag. Enter and the context menu
            // still open the edit form.
            this.ModeSelectionActive = true;

            // A null id also passes this test and is handed to LireMutuelle as is. A non-empty id
            // adds just that insurer, without clearing the grid first.
            if (id != string.Empty)
            {
                this.idMutuelleSelectionnee = id;
                Mutuelle mutuelle = AccesBDD.LireMutuelle(this.idMutuelleSelectionnee);
                // If no insurer has that id, the grid stays unchanged and no message is shown.
                if (mutuelle != null) this.AddMutuelleRow(mutuelle);
            }
            else this.buttonRechercher_Click(null, null);
        }

        /// <summary>
        /// Lance la recherche parmi les mutuelles en fonction des criteres actifs
        /// puis affiche les résultats sous forme de tableau.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void buttonRechercher_Click(object sender, EventArgs e)
        {
            Mutuelle[] mutuelles = null;
            // The grid is cleared before the query. When a name or number mode is active but its
            // box is empty, no query runs and the grid is left empty.
            this.dataGridViewListeMutuelles.Rows.Clear();

            // Recherche avec le mode actif :
            if (this.radioButtonListeComplete.Checked) mutuelles = AccesBDD.RechercherMutuelles(ModeRecherche.Tous, string.Empty);
            else if (this.radioButtonRechercherParNom.Checked && this.textBoxRechercherParNom.Text != string.Empty) mutuelles = AccesBDD.RechercherMutuelles(ModeRecherche.Nom, this.textBoxRechercherParNom.Text);
            else if (this.radioButtonRechercherParNumero.Checked && this.textBoxRechercherParNumero.Text != string.Empty) mutuelles = AccesBDD.RechercherMutuelles(ModeRecherche.Numero, this.textBoxRechercherParNumero.Text);

            // Null means no query was made, so nothing is added and no message appears.
            if (mutuelles != null)
            {
                // Only a real button click (non-null sender) shows the message; calls from
                // InitializeView and the TextChanged handlers use a null sender and stay silent on
                // an empty result.
                if (mutuelles.Length == 0 && sender != null)
                {
                    MessageBox.Show("Aucune mutuelle trouvée." +
                                    "\nVeuillez vérifier les critères de recherche puis réessayez.",
                                    "ConsulteurPdT - Recherche de mutuelles",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (mutuelles.Length > 0)
                {
                    // Records the first result, for example the first of 3 rows returned; the
                    // grid's own selection is left to the SelectionChanged handler.
                    this.idMutuelleSelectionnee = mutuelles[0].id;
                }

                foreach (Mutuelle mutuelle in mutuelles) this.AddMutuelleRow(mutuelle);
            }
        }

        /// <summary>
        /// Supprime définitivement la mutuelle sélectionnée.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void buttonSupprimer_Click(object sender, EventArgs e)
        {
            // Deleting needs exactly one selected row and is refused in selection mode, whichever
            // way it is triggered (button, Delete key or context menu).
            if (!this.ModeSelectionActive && dataGridViewListeMutuelles.SelectedRows.Count == 1)
            {
                DataGridViewRow selectedRow = dataGridViewListeMutuelles.SelectedRows[0];

                // Cells[0] is the number column and Cells[1] the name column, in the order the
                // columns are added in InitializeComponent; No is the default button.
                if (MessageBox.Show("Voulez-vous vraiment supprimer la mutuelle '" + selectedRow.Cells[1].Value +
                                    "' (n° " + selectedRow.Cells[0].Value + ") ?",
                                    "ConsulteurPdT - Suppression de mutuelle",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The row is removed and the database saved only when the deletion reports
                    // success; on failure the grid keeps the row.
                    if (AccesBDD.SupprimerElementBDD(TypeObjetBDD.Mutuelle, selectedRow.Tag as string))
                    {
                        dataGridViewListeMutuelles.Rows.RemoveAt(selectedRow.Index);
                        AccesBDD.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Ouvre une boîte de saisie permettant de consulter et/ou modifier
        /// les informations relatives à la mutuelle sélectionnée.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void buttonConsulterModifier_Click(object sender, EventArgs e)
        {
            if (dataGridViewListeMutuelles.SelectedRows.Count == 1)
            {
                FormSaisieMutuelle form = new FormSaisieMutuelle();
                // The form is filled from a fresh database read by the row's id, not from the
                // grid's cell values.
                form.InitializeView(TypeFormSaisieMutuelle.Modification, AccesBDD.LireMutuelle(dataGridViewListeMutuelles.SelectedRows[0].Tag as string));

                if (form.ShowDialog() == DialogResult.OK)
                {
                    Mutuelle mutuelleSaisie = form.MutuelleSaisie;

                    // Nothing in the grid or database changes unless the dialog returns OK and the
                    // update reports success.
                    if (AccesBDD.ModifierMutuelle(mutuelleSaisie))
                    {
                        // The old row is removed and the edited insurer is added at the end, so
                        // after an edit the row moves to the bottom of the list.
                        dataGridViewListeMutuelles.Rows.Remove(dataGridViewListeMutuelles.SelectedRows[0]);
                        this.AddMutuelleRow(mutuelleSaisie);
                        AccesBDD.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Ouvre une boîte de saisie permettant de définir les informations
        /// d'une nouvelle mutuelle.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void buttonAjouter_Click(object sender, EventArgs e)
        {
            FormSaisieMutuelle form = new FormSaisieMutuelle();

            if (form.ShowDialog() == DialogResult.OK)
            {
                Mutuelle mutuelleSaisie = form.MutuelleSaisie;

                // The variable is passed by ref, so the row below shows the insurer as the call
                // leaves it.
                if (AccesBDD.AjouterMutuelle(ref mutuelleSaisie))
                {
                    // After a successful creation, the grid shows only the new insurer and drops
                    // the earlier search results.
                    dataGridViewListeMutuelles.Rows.Clear();
                    this.AddMutuelleRow(mutuelleSaisie);
                    AccesBDD.Save();
                }
            }
        }

        /// <summary>
        /// Ajoute une ligne au tableau listant les mutuelles contenant les informations
        /// de la mutuelle spécifiée.
        /// </summary>
        /// <param name="mutuelle">Mutuelle.</param>
        private void AddMutuelleRow(Mutuelle mutuelle)
        {
            // Rows.Add returns the index of the new row, which is used to fill its Tag and its
            // cells.
            int index = this.dataGridViewListeMutuelles.Rows.Add();

            // 'index' représente l'index de la ligne rajoutée ; 'mutuelle.id' correspond à son identifiant
            dataGridViewListeMutuelles.Rows[index].Tag = mutuelle.id;
            // Cells are addressed by column Name, so they stay correct even if the user reorders
            // the columns.
            dataGridViewListeMutuelles[this.columnNom.Name, index].Value = mutuelle.BDD_NOM_MUT;
            dataGridViewListeMutuelles[this.columnNumero.Name, index].Value = mutuelle.BDD_NUM_MUT;

            // Menu contextuel accessible par clic-droit sur une ligne :
            dataGridViewListeMutuelles.Rows[index].ContextMenuStrip = new ContextMenuStrip();
            // Each row gets its own new menu. The item texts must match the case labels in
            // ContextMenuStrip_ItemClicked exactly, or a click on them does nothing.
            dataGridViewListeMutuelles.Rows[index].ContextMenuStrip.Items.Add("Consulter / Modifier");
            dataGridViewListeMutuelles.Rows[index].ContextMenuStrip.Items.Add("Supprimer");
            dataGridViewListeMutuelles.Rows[index].ContextMenuStrip.ItemClicked += ContextMenuStrip_ItemClicked;
        }

        /// <summary>
        /// Réagit à la sélection d'options du menu contextuel des lignes des résultats.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void ContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Both actions act on the grid's selected row, which the right-click in
            // dataGridViewListeMutuelles_CellMouseUp has already moved to the clicked row.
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

        /// <summary>
        /// Active ou désactive la saisie dynamique du périmètre actuel sur une modification du mode de recherche.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void radioButtonRechercher_CheckedChanged(object sender, EventArgs e)
        {
            // Only the text box that matches the checked mode is editable, so typing, and with it
            // the live search, happens only in the active filter.
            if (this.radioButtonRechercherParNom.Checked)
            {
                this.textBoxRechercherParNom.ReadOnly = false;
                this.textBoxRechercherParNumero.ReadOnly = true;
            }
            else if (this.radioButtonListeComplete.Checked)
            {
                this.textBoxRechercherParNom.ReadOnly = true;
                this.textBoxRechercherParNumero.ReadOnly = true;
            }
            else if (this.radioButtonRechercherParNumero.Checked)
            {
                this.textBoxRechercherParNom.ReadOnly = true;
                this.textBoxRechercherParNumero.ReadOnly = false;
            }
        }

        /// <summary>
        /// Lance la recherche avec les critères actifs à chaque modification du texte saisi.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void textBoxRechercherParNom_TextChanged(object sender, EventArgs e)
        {
            // A search runs on every change to the text. Clearing the box empties the grid,
            // because empty criteria make no query.
            Saisie.IgnoreQuotes(textBoxRechercherParNom);
            this.buttonRechercher_Click(null, null);
        }

        /// <summary>
        /// Lance la recherche avec les critères actifs à chaque modification du texte saisi.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void textBoxRechercherParNumero_TextChanged(object sender, EventArgs e)
        {
            Saisie.IgnoreQuotes(textBoxRechercherParNumero);
            this.buttonRechercher_Click(null, null);
        }

        /// <summary>
        /// Réagit à un Double-Clic sur une ligne du tableau.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void dataGridViewListeMutuelles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, so a double-click on a header never opens
            // the form.
            if (!this.ModeSelectionActive && e.RowIndex >= 0) this.buttonConsulterModifier_Click(null, null);
        }

        /// <summary>
        /// Réagit à l'appui d'une touche dans le tableau.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void dataGridViewListeMutuelles_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // SuppressKeyPress keeps the grid from handling Enter itself, so the key only
                    // opens the edit form.
                    e.SuppressKeyPress = true;
                    this.buttonConsulterModifier_Click(null, null);
                    break;

                case Keys.Delete:
                    this.buttonSupprimer_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Met à jour les valeurs retournées par les propriétés de sélection
        /// à chaque modification du tableau.
        /// </summary>
        /// <param name="sender">Source de l'événement.</param>
        /// <param name="e">Données de l'événement.</param>
        private void dataGridViewListeMutuelles_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1. The edit and delete buttons are enabled
            // only when a row is selected.
            if (dataGridViewListeMutuelles.SelectedRows.Count == 1)
            {
                this.idMutuelleSelectionnee = dataGridViewListeMutuelles.SelectedRows[0].Tag as string;
                this.buttonConsulterModifier.Enabled = true;
                this.buttonSupprimer.Enabled = true;
            }
            else
            {
                this.idMutuelleSelectionnee = string.Empty;
                this.buttonConsulterModifier.Enabled = false;
                this.buttonSupprimer.Enabled = false;
            }
        }

        /// <summary>
        /// Checking the matching radio button fires radioButtonRechercher_CheckedChanged, which
        /// makes this read-only box editable.
        /// </summary>
        private void textBoxRechercherParNom_MouseClick(object sender, MouseEventArgs e)
        {
            this.radioButtonRechercherParNom.Checked = true;
        }

        private void textBoxRechercherParNumero_MouseClick(object sender, MouseEventArgs e)
        {
            this.radioButtonRechercherParNumero.Checked = true;
        }

        private void dataGridViewListeMutuelles_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click first selects the row under the cursor so that its context menu acts
            // on that row; index -1 is the header.
            if (e.Button == MouseButtons.Right && e.RowIndex != -1)
            {
                this.dataGridViewListeMutuelles.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Nettoie les ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds both tooltips, which were created with it as their container, so
            // disposing it also releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. The grid is read-only with
        /// single full-row selection, which keeps SelectedRows to at most one whole row as every
        /// handler above expects. Both filter boxes start read-only, with "Liste complète" checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingRowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle numeroCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nomCellStyle = new DataGridViewCellStyle();
            this.groupBoxRechercheMutuelles = new GroupBox();
            this.textBoxRechercherParNumero = new TextBox();
            this.radioButtonRechercherParNumero = new RadioButton();
            this.textBoxRechercherParNom = new TextBox();
            this.buttonRechercher = new Button();
            this.radioButtonRechercherParNom = new RadioButton();
            this.radioButtonListeComplete = new RadioButton();
            this.buttonAjouter = new Button();
            this.groupBoxListeMutuelles = new GroupBox();
            this.buttonSupprimer = new Button();
            this.buttonConsulterModifier = new Button();
            this.dataGridViewListeMutuelles = new DataGridView();
            this.columnNumero = new DataGridViewTextBoxColumn();
            this.columnNom = new DataGridViewTextBoxColumn();
            this.toolTipInfo = new ToolTip(this.components);
            this.toolTipWarning = new ToolTip(this.components);
            this.groupBoxRechercheMutuelles.SuspendLayout();
            this.groupBoxListeMutuelles.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewListeMutuelles)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRechercheMutuelles
            // 
            this.groupBoxRechercheMutuelles.Controls.Add(this.textBoxRechercherParNumero);
            this.groupBoxRechercheMutuelles.Controls.Add(this.radioButtonRechercherParNumero);
            this.groupBoxRechercheMutuelles.Controls.Add(this.textBoxRechercherParNom);
            this.groupBoxRechercheMutuelles.Controls.Add(this.buttonRechercher);
            this.groupBoxRechercheMutuelles.Controls.Add(this.radioButtonRechercherParNom);
            this.groupBoxRechercheMutuelles.Controls.Add(this.radioButtonListeComplete);
            this.groupBoxRechercheMutuelles.Location = new Point(11, 8);
            this.groupBoxRechercheMutuelles.Name = "groupBoxRechercheMutuelles";
            this.groupBoxRechercheMutuelles.Size = new Size(481, 107);
            this.groupBoxRechercheMutuelles.TabIndex = 12;
            this.groupBoxRechercheMutuelles.TabStop = false;
            this.groupBoxRechercheMutuelles.Text = "Rechercher des mutuelles";
            // 
            // textBoxRechercherParNumero
            // 
            this.textBoxRechercherParNumero.Location = new Point(163, 76);
            this.textBoxRechercherParNumero.Name = "textBoxRechercherParNumero";
            this.textBoxRechercherParNumero.ReadOnly = true;
            this.textBoxRechercherParNumero.Size = new Size(200, 20);
            this.textBoxRechercherParNumero.TabIndex = 6;
            this.textBoxRechercherParNumero.MouseClick += new MouseEventHandler(this.textBoxRechercherParNumero_MouseClick);
            this.textBoxRechercherParNumero.TextChanged += new EventHandler(this.textBoxRechercherParNumero_TextChanged);
            // 
            // radioButtonRechercherParNumero
            // 
            this.radioButtonRechercherParNumero.AutoSize = true;
            this.radioButtonRechercherParNumero.Location = new Point(14, 77);
            this.radioButtonRechercherParNumero.Name = "radioButtonRechercherParNumero";
            this.radioButtonRechercherParNumero.Size = new Size(146, 17);
            this.radioButtonRechercherParNumero.TabIndex = 5;
            this.radioButtonRechercherParNumero.Text = "Rechercher par numéro : ";
            this.toolTipInfo.SetToolTip(this.radioButtonRechercherParNumero, "Affiche les mutuelles dont le numéro commence par les chiffres saisis.\r\nLa saisie dynamique est active pour ce mode de recherche.");
            this.radioButtonRechercherParNumero.UseVisualStyleBackColor = true;
            this.radioButtonRechercherParNumero.CheckedChanged += new EventHandler(this.radioButtonRechercher_CheckedChanged);
            // 
            // textBoxRechercherParNom
            // 
            this.textBoxRechercherParNom.Location = new Point(163, 53);
            this.textBoxRechercherParNom.Name = "textBoxRechercherParNom";
            this.textBoxRechercherParNom.ReadOnly = true;
            this.textBoxRechercherParNom.Size = new Size(200, 20);
            this.textBoxRechercherParNom.TabIndex = 4;
            this.textBoxRechercherParNom.MouseClick += new MouseEventHandler(this.textBoxRechercherParNom_MouseClick);
            this.textBoxRechercherParNom.TextChanged += new EventHandler(this.textBoxRechercherParNom_TextChanged);
            // 
            // buttonRechercher
            // 
            this.buttonRechercher.Location = new Point(400, 70);
            this.buttonRechercher.Name = "buttonRechercher";
            this.buttonRechercher.Size = new Size(75, 31);
            this.buttonRechercher.TabIndex = 3;
            this.buttonRechercher.Text = "Rechercher";
            this.toolTipInfo.SetToolTip(this.buttonRechercher, "Obtient la liste des mutuelles correspondant au critère sélectionné.");
            this.buttonRechercher.UseVisualStyleBackColor = true;
            this.buttonRechercher.Click += new EventHandler(this.buttonRechercher_Click);
            // 
            // radioButtonRechercherParNom
            // 
            this.radioButtonRechercherParNom.AutoSize = true;
            this.radioButtonRechercherParNom.Location = new Point(14, 54);
            this.radioButtonRechercherParNom.Name = "radioButtonRechercherParNom";
            this.radioButtonRechercherParNom.Size = new Size(131, 17);
            this.radioButtonRechercherParNom.TabIndex = 1;
            this.radioButtonRechercherParNom.Text = "Rechercher par nom : ";
            this.toolTipInfo.SetToolTip(this.radioButtonRechercherParNom, "Affiche les mutuelles dont le nom commence par le texte saisi.\r\nLa saisie dynamique est active pour ce mode de recherche.");
            this.radioButtonRechercherParNom.UseVisualStyleBackColor = true;
            this.radioButtonRechercherParNom.CheckedChanged += new EventHandler(this.radioButtonRechercher_CheckedChanged);
            // 
            // radioButtonListeComplete
            // 
            this.radioButtonListeComplete.AutoSize = true;
            this.radioButtonListeComplete.Checked = true;
            this.radioButtonListeComplete.Location = new Point(14, 31);
            this.radioButtonListeComplete.Name = "radioButtonListeComplete";
            this.radioButtonListeComplete.Size = new Size(93, 17);
            this.radioButtonListeComplete.TabIndex = 0;
            this.radioButtonListeComplete.TabStop = true;
            this.radioButtonListeComplete.Text = "Liste complète";
            this.toolTipInfo.SetToolTip(this.radioButtonListeComplete, "Affiche toutes les mutuelles.");
            this.radioButtonListeComplete.UseVisualStyleBackColor = true;
            this.radioButtonListeComplete.CheckedChanged += new EventHandler(this.radioButtonRechercher_CheckedChanged);
            // 
            // buttonAjouter
            // 
            this.buttonAjouter.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonAjouter.Location = new Point(667, 130);
            this.buttonAjouter.Name = "buttonAjouter";
            this.buttonAjouter.Size = new Size(75, 31);
            this.buttonAjouter.TabIndex = 6;
            this.buttonAjouter.Text = "Créer";
            this.toolTipInfo.SetToolTip(this.buttonAjouter, "Permet de créer une nouvelle mutuelle.");
            this.buttonAjouter.UseVisualStyleBackColor = true;
            this.buttonAjouter.Click += new EventHandler(this.buttonAjouter_Click);
            // 
            // groupBoxListeMutuelles
            // 
            this.groupBoxListeMutuelles.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxListeMutuelles.Controls.Add(this.buttonAjouter);
            this.groupBoxListeMutuelles.Controls.Add(this.buttonSupprimer);
            this.groupBoxListeMutuelles.Controls.Add(this.buttonConsulterModifier);
            this.groupBoxListeMutuelles.Controls.Add(this.dataGridViewListeMutuelles);
            this.groupBoxListeMutuelles.Location = new Point(11, 121);
            this.groupBoxListeMutuelles.Name = "groupBoxListeMutuelles";
            this.groupBoxListeMutuelles.Size = new Size(769, 172);
            this.groupBoxListeMutuelles.TabIndex = 13;
            this.groupBoxListeMutuelles.TabStop = false;
            this.groupBoxListeMutuelles.Text = "Liste des mutuelles";
            // 
            // buttonSupprimer
            // 
            this.buttonSupprimer.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSupprimer.Enabled = false;
            this.buttonSupprimer.Location = new Point(586, 130);
            this.buttonSupprimer.Name = "buttonSupprimer";
            this.buttonSupprimer.Size = new Size(75, 31);
            this.buttonSupprimer.TabIndex = 5;
            this.buttonSupprimer.Text = "Supprimer";
            this.toolTipWarning.SetToolTip(this.buttonSupprimer, "Supprime définitivement la mutuelle sélectionnée !");
            this.buttonSupprimer.UseVisualStyleBackColor = true;
            this.buttonSupprimer.Click += new EventHandler(this.buttonSupprimer_Click);
            // 
            // buttonConsulterModifier
            // 
            this.buttonConsulterModifier.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonConsulterModifier.Enabled = false;
            this.buttonConsulterModifier.Location = new Point(32, 130);
            this.buttonConsulterModifier.Name = "buttonConsulterModifier";
            this.buttonConsulterModifier.Size = new Size(113, 32);
            this.buttonConsulterModifier.TabIndex = 4;
            this.buttonConsulterModifier.Text = "Consulter / Modifier";
            this.toolTipInfo.SetToolTip(this.buttonConsulterModifier, "Permet de visualiser les données de la mutuelle et de les modifier.");
            this.buttonConsulterModifier.UseVisualStyleBackColor = true;
            this.buttonConsulterModifier.Click += new EventHandler(this.buttonConsulterModifier_Click);
            // 
            // dataGridViewListeMutuelles
            // 
            this.dataGridViewListeMutuelles.AllowUserToAddRows = false;
            this.dataGridViewListeMutuelles.AllowUserToDeleteRows = false;
            this.dataGridViewListeMutuelles.AllowUserToOrderColumns = true;
            this.dataGridViewListeMutuelles.AllowUserToResizeRows = false;
            alternatingRowsCellStyle.BackColor = SystemColors.ControlLight;
            this.dataGridViewListeMutuelles.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            this.dataGridViewListeMutuelles.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridViewListeMutuelles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewListeMutuelles.BackgroundColor = SystemColors.ControlDark;
            this.dataGridViewListeMutuelles.BorderStyle = BorderStyle.Fixed3D;
            columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = SystemColors.Control;
            columnHeadersCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersCellStyle.ForeColor = SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewListeMutuelles.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.dataGridViewListeMutuelles.ColumnHeadersHeight = 25;
            this.dataGridViewListeMutuelles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewListeMutuelles.Columns.AddRange(new DataGridViewColumn[] {
            this.columnNumero,
            this.columnNom});
            this.dataGridViewListeMutuelles.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewListeMutuelles.Location = new Point(15, 28);
            this.dataGridViewListeMutuelles.MultiSelect = false;
            this.dataGridViewListeMutuelles.Name = "dataGridViewListeMutuelles";
            this.dataGridViewListeMutuelles.ReadOnly = true;
            this.dataGridViewListeMutuelles.RowHeadersVisible = false;
            this.dataGridViewListeMutuelles.RowTemplate.Height = 25;
            this.dataGridViewListeMutuelles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewListeMutuelles.Size = new Size(739, 92);
            this.dataGridViewListeMutuelles.TabIndex = 0;
            this.dataGridViewListeMutuelles.KeyDown += new KeyEventHandler(this.dataGridViewListeMutuelles_KeyDown);
            this.dataGridViewListeMutuelles.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewListeMutuelles_CellDoubleClick);
            this.dataGridViewListeMutuelles.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dataGridViewListeMutuelles_CellMouseUp);
            this.dataGridViewListeMutuelles.SelectionChanged += new EventHandler(this.dataGridViewListeMutuelles_SelectionChanged);
            // 
            // columnNumero
            // 
            numeroCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.columnNumero.DefaultCellStyle = numeroCellStyle;
            this.columnNumero.FillWeight = 30F;
            this.columnNumero.HeaderText = "Numéro";
            this.columnNumero.Name = "columnNumero";
            this.columnNumero.ReadOnly = true;
            // 
            // columnNom
            // 
            nomCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.columnNom.DefaultCellStyle = nomCellStyle;
            this.columnNom.FillWeight = 70F;
            this.columnNom.HeaderText = "Nom";
            this.columnNom.Name = "columnNom";
            this.columnNom.ReadOnly = true;
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.IsBalloon = true;
            this.toolTipInfo.ToolTipIcon = ToolTipIcon.Info;
            this.toolTipInfo.ToolTipTitle = "Information";
            // 
            // toolTipWarning
            // 
            this.toolTipWarning.IsBalloon = true;
            this.toolTipWarning.ToolTipIcon = ToolTipIcon.Warning;
            this.toolTipWarning.ToolTipTitle = "Attention";
            // 
            // UserControlMutuelles
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRechercheMutuelles);
            this.Controls.Add(this.groupBoxListeMutuelles);
            this.Name = "UserControlMutuelles";
            this.Size = new Size(790, 300);
            this.groupBoxRechercheMutuelles.ResumeLayout(false);
            this.groupBoxRechercheMutuelles.PerformLayout();
            this.groupBoxListeMutuelles.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewListeMutuelles)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
