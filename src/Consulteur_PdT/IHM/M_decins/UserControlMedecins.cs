/*
 * Shows doctors from AccesBDD in a read-only grid and lets the user search them, create, edit or
 * delete them; every successful change is followed by AccesBDD.Save. Each grid row keeps the
 * doctor's id in its Tag, and SelectionChanged copies that id into idMedecinSelectionne and turns
 * the edit and delete buttons on or off. Buttons, context menus, Enter, Delete and double-click
 * all end in the same few click handlers, called with null arguments. After construction the grid
 * is empty until one of the InitializeView overloads runs. The overload taking an id also turns on
 * selection mode, which blocks deletion and double-click editing.
 */
using System;
using System.Windows.Forms;
using Consulteur_PdT.BDD;

namespace Consulteur_PdT.IHM.Médecins
{
    #region Partie publique

    public partial class UserControlMedecins : UserControl
    {
        #region Propriétés

        /// <summary>
        /// Permet de récupérer l'identifiant du médecin sélectionné
        /// dans <see cref="dataGridViewListeMedecins"/>
        /// </summary>
        public string IdMedecinSelectionne
        {
            // Holds the Tag of the single selected row, or string.Empty when none is selected;
            // buttonRechercher_Click also sets it to the first result.
            get { return idMedecinSelectionne; }
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public UserControlMedecins()
            : base()
        {
            // Builds the controls only; the specialty list and the grid stay empty until
            // InitializeView.
            this.InitializeComponent();
        }

        #endregion

        #region Actions

        private void buttonConsulterModifier_Click(object sender, EventArgs e)
        {
            // Callers other than the button pass null arguments, so the handler relies only on the
            // current selection, which is at most one row because MultiSelect is off.
            if (dataGridViewListeMedecins.SelectedRows.Count == 1)
            {
                // Affiche une instance de FormSaisieMedecin
                // pour consulter ou modifier un médecin
                FormSaisieMedecin fSaisieMedecin = new FormSaisieMedecin();
                // The doctor is reloaded from the database by the id in the row's Tag, not read
                // from the grid cells.
                fSaisieMedecin.InitializeView(
                    TypeFormSaisieMedecin.Modification,
                    AccesBDD.LireMedecin(dataGridViewListeMedecins.SelectedRows[0].Tag as string));
                if (fSaisieMedecin.ShowDialog() == DialogResult.OK)
                {
                    // Si on a modifié le médecin, on supprime l'ancien et on met à jour la liste
                    Medecin medecinModifie = fSaisieMedecin.MedecinSaisi;
                    // The old row is removed and the edited doctor is appended at the end of the
                    // grid, so after an edit the row moves to the bottom.
                    if (AccesBDD.ModifierMedecin(medecinModifie))
                    {
                        // Mets à jour la liste
                        dataGridViewListeMedecins.Rows.Remove(dataGridViewListeMedecins.SelectedRows[0]);
                        AddMedecinRow(medecinModifie);
                        // AddMedecinRow detaches this handler while it adds a row, so it is called
                        // by hand to resync the selected id and the buttons.
                        dataGridViewListeMedecins_SelectionChanged(null, null);
                        // Écrit le fichier temporaire
                        AccesBDD.Save();
                    }
                }
            }
        }

        private void buttonRechercher_Click(object sender, EventArgs e)
        {
            // If the name mode is chosen with an empty box, no branch below matches, medecins
            // stays null and the grid is simply left empty.
            Medecin[] medecins = null;

            // On efface la liste
            dataGridViewListeMedecins.Rows.Clear();

            // On vérifie le critère de recherche sélectionné
            if (radioButtonListeComplete.Checked)
            {
                // On cherche tous les médecins
                medecins = AccesBDD.RechercherMedecins(ModeRecherche.Tous, string.Empty);
            }
            else if (radioButtonRechercherParNom.Checked && textBoxRechercherParNom.Text != string.Empty)
            {
                // On cherche tous les médecins dont le nom commence par "textBoxRechercherParNom.Text"
                medecins = AccesBDD.RechercherMedecins(ModeRecherche.Nom, textBoxRechercherParNom.Text);
            }
            else if (radioButtonSpecialite.Checked)
            {
                // A string item is taken as "no specialty chosen"; real entries are
                // Validation.Specialite objects.
                if (comboBoxSpecialite.SelectedItem is string)
                {
                    MessageBox.Show("Vous devez sélectionner une spécialité.", "ConsulteurPdT - Recherche de médecins",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // On cherche tous les médecins dont la spécialité à la valeur de "comboBoxSpecialite.SelectedItem"
                string numeroSpecialite = (comboBoxSpecialite.SelectedItem as Validation.Specialite).Numero.ToString("00");
                // The number is padded to two digits before the query, e.g. Numero 7 gives "07".
                medecins = AccesBDD.RechercherMedecins(ModeRecherche.Specialite, numeroSpecialite);
            }

            // On teste le résultat
            if (medecins != null)
            {
                // Only a real button click has a non-null sender, so typing and InitializeView
                // never show this message on an empty result.
                if (medecins.Length == 0 && sender != null)
                {
                    MessageBox.Show("Aucun médecin trouvé.\nVeuillez vérifier les critères de recherche puis réessayez.",
                        "ConsulteurPdT - Recherche de médecins", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (medecins.Length > 0)
                {
                    // Set before the rows are added; because AddMedecinRow unhooks
                    // SelectionChanged, this id stands until the selection next changes.
                    idMedecinSelectionne = medecins[0].id;
                }

                // On remplit la liste avec le résultat de la recherche
                foreach (Medecin medecin in medecins)
                {
                    AddMedecinRow(medecin);
                }
            }
        }

        private void buttonSupprimer_Click(object sender, EventArgs e)
        {
            // Reached from the button, the Delete key and the context menu; in selection mode
            // nothing is deleted.
            if (!ModeSelectionActive && dataGridViewListeMedecins.SelectedRows.Count == 1)
            {
                // On demande une confirmation de suppression et,
                // si elle est acceptée, on supprime le médecin
                DataGridViewRow selectedRow = dataGridViewListeMedecins.SelectedRows[0];
                // The prompt shows the name and first name from cells 0 and 1, and defaults to No
                // (Button2).
                if (MessageBox.Show("Voulez-vous vraiment supprimer le dossier de '" +
                    selectedRow.Cells[0].Value + " " + selectedRow.Cells[1].Value + "' ?",
                    "ConsulteurPdT - Suppression de médecin", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The row is removed, and the file saved, only if the database reports
                    // success.
                    if (AccesBDD.SupprimerElementBDD(TypeObjetBDD.Medecin, selectedRow.Tag as string))
                    {
                        dataGridViewListeMedecins.Rows.RemoveAt(selectedRow.Index);
                        // Écrit le fichier temporaire
                        AccesBDD.Save();
                    }
                }
            }
        }

        private void buttonAjouter_Click(object sender, EventArgs e)
        {
            // Affiche une instance de FormSaisieMedecin
            // pour créer un nouveau médecin
            FormSaisieMedecin fSaisieMedecin = new FormSaisieMedecin();
            if (fSaisieMedecin.ShowDialog() == DialogResult.OK)
            {
                Medecin nouveauMedecin = fSaisieMedecin.MedecinSaisi;
                // Passed by ref so AjouterMedecin can replace the value; the row is built from the
                // value after the call.
                if (AccesBDD.AjouterMedecin(ref nouveauMedecin))
                {
                    // Mets à jour la liste
                    dataGridViewListeMedecins.Rows.Clear();
                    // The previous search result is discarded and the grid shows only the new
                    // doctor.
                    AddMedecinRow(nouveauMedecin);
                    dataGridViewListeMedecins_SelectionChanged(null, null);
                    // Écrit le fichier temporaire
                    AccesBDD.Save();
                }
            }
        }

        private void AddMedecinRow(Medecin medecin)
        {
            // Detached so that adding a row cannot fire SelectionChanged and overwrite
            // idMedecinSelectionne mid-update.
            dataGridViewListeMedecins.SelectionChanged -= new EventHandler(dataGridViewListeMedecins_SelectionChanged);

            // Récupère l'index de la nouvelle ligne
            int rowIndex = dataGridViewListeMedecins.Rows.Add();

            // On ajoute les infos...
            dataGridViewListeMedecins.Rows[rowIndex].Tag = medecin.id;
            dataGridViewListeMedecins[columnNom.Name, rowIndex].Value        = medecin.BDD_NOM_MED;
            dataGridViewListeMedecins[columnPrenom.Name, rowIndex].Value     = medecin.BDD_PRN_MED;
            dataGridViewListeMedecins[columnSpecialite.Name, rowIndex].Value =
                Validation.ListeSpecialites.GetSpecialite(System.UInt32.Parse(medecin.BDD_SPE_MED));
            dataGridViewListeMedecins[columnTelephone.Name, rowIndex].Value  = medecin.BDD_TEL_MED;

            // The buttons are enabled directly because the selection handler is detached at this
            // point.
            buttonConsulterModifier.Enabled = true;
            buttonSupprimer.Enabled = true;

            dataGridViewListeMedecins.SelectionChanged += new EventHandler(dataGridViewListeMedecins_SelectionChanged);


            // Propriétés de la nouvelle ligne
            dataGridViewListeMedecins.Rows[rowIndex].ContextMenuStrip = new ContextMenuStrip();
            dataGridViewListeMedecins.Rows[rowIndex].ContextMenuStrip.Items.Add("Consulter / Modifier");
            dataGridViewListeMedecins.Rows[rowIndex].ContextMenuStrip.Items.Add("Supprimer");
            // Every row gets its own menu; its item texts must match the cases in
            // ContextMenuStrip_ItemClicked exactly.
            dataGridViewListeMedecins.Rows[rowIndex].ContextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(ContextMenuStrip_ItemClicked);
        }

        private void ContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch is by display text, and the handlers act on the selected row, which
            // CellMouseUp selects on right-click.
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

        private void textBoxRechercherParNom_TextChanged(object sender, EventArgs e)
        {
            // Applied before each search so the query uses the filtered text.
            Validation.Saisie.IgnoreQuotes(this.textBoxRechercherParNom);

            // Lance la recherche au fur et à mesure de la saisie dans
            // le mode recherche "RechercheParNom"
            buttonRechercher_Click(null, null);
        }

        /// <summary>
        /// Only two radio buttons are wired here, but checking the specialty button unchecks one of
        /// them, which raises this handler and reaches the third branch.
        /// </summary>
        private void radioButtonCheckedChanged(object sender, EventArgs e)
        {
            // Active/Désactive la saisie en fonction du mode de recherche (dynamique ou non)
            if (radioButtonRechercherParNom.Checked)
            {
                textBoxRechercherParNom.ReadOnly = false;
                this.comboBoxSpecialite.Enabled  = false;
            }
            else if (radioButtonListeComplete.Checked)
            {
                textBoxRechercherParNom.ReadOnly = true;
                this.comboBoxSpecialite.Enabled  = false;
            }
            else if (radioButtonSpecialite.Checked)
            {
                textBoxRechercherParNom.ReadOnly = true;
                this.comboBoxSpecialite.Enabled = true;
            }
        }

        private void dataGridViewListeMedecins_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header opens nothing.
            if (!ModeSelectionActive && e.RowIndex >= 0) buttonConsulterModifier_Click(null, null);
        }

        private void dataGridViewListeMedecins_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    this.buttonSupprimer_Click(null, null);
                    break;
                case Keys.Enter:
                    // Suppressed so the grid does not move the selection to the next row before
                    // the editor opens on the current one.
                    e.SuppressKeyPress = true;
                    this.buttonConsulterModifier_Click(null, null);
                    break;
            }
        }

        private void dataGridViewListeMedecins_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewListeMedecins.SelectedRows.Count == 1)
            {
                // With several or no rows selected the id is cleared and both actions are
                // disabled.
                this.idMedecinSelectionne = dataGridViewListeMedecins.SelectedRows[0].Tag as string;

                this.buttonConsulterModifier.Enabled = true;
                this.buttonSupprimer.Enabled = true;
            }
            else
            {
                this.idMedecinSelectionne = string.Empty;

                this.buttonConsulterModifier.Enabled = false;
                this.buttonSupprimer.Enabled = false;
            }
        }

        #endregion

        #region Méthodes

        internal void InitializeView()
        {
            // comboBoxSpecialite
            if (comboBoxSpecialite.Items.Count == 0) comboBoxSpecialite.Items.AddRange(Validation.ListeSpecialites.Items);
            // Resets the specialty choice to ItemAucune, then searches in whichever mode is
            // checked; the full list at first, since that radio starts checked.
            comboBoxSpecialite.SelectedItem = Validation.ListeSpecialites.ItemAucune;

            // On recherche tous les médecins
            buttonRechercher_Click(null, null);
        }

        /// <summary>
        /// Used for picking a doctor: selection mode is switched on and never switched off in this
        /// control.
        /// </summary>
        internal void InitializeView(string id)
        {
            // comboBoxSpecialite
            comboBoxSpecialite.Items.AddRange(Validation.ListeSpecialites.Items);
            comboBoxSpecialite.SelectedItem = Validation.ListeSpecialites.ItemAucune;

            // Mode sélection
            this.ModeSelectionActive = true;

            // Affiche juste le médecin dont l'identifiant est "id"
            if (id != string.Empty)
            {
                // If no doctor has this id, the normal search below lists the doctors.
                Medecin medecin = AccesBDD.LireMedecin(id);
                if (medecin != null)
                {
                    this.idMedecinSelectionne = id;
                    // The grid then holds only that doctor, and the id is set directly because
                    // AddMedecinRow does not raise SelectionChanged.
                    this.AddMedecinRow(medecin);
                    return;
                }
            }
            // ...ou on fait une recherche normale
            this.buttonRechercher_Click(null, null);
        }

        #endregion

        private void textBoxRechercherParNom_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the read-only box switches to name mode, whose CheckedChanged handler makes
            // the box editable.
            this.radioButtonRechercherParNom.Checked = true;
        }

        private void dataGridViewListeMedecins_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Si on fait un clique droit on sélectionne d'abord la ligne
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex != -1)
            {
                // Right-click selects the row first, so context menu actions that read
                // SelectedRows act on the clicked row; -1 is the header.
                dataGridViewListeMedecins.Rows[e.RowIndex].Selected = true;
            }
        }

        #region Champs

        /// <summary>
        /// When true, deletion and double-click editing are refused; only InitializeView(string)
        /// sets it.
        /// </summary>
        private bool ModeSelectionActive = false;

        /// <summary>
        /// Starts empty, so the property returns string.Empty until a row is selected or a search
        /// fills the grid.
        /// </summary>
        private string idMedecinSelectionne = string.Empty;
        #endregion
    }

    #endregion
}
