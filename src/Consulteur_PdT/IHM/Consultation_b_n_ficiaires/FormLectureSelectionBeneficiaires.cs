/*
 * A dialog lists the beneficiaries given to InitializeView in a grid, with one checkbox per row
 * and read-only name, first name and birth date. The user ticks rows and presses Enregistrer, and
 * the ticked beneficiaries are then exposed through BeneficiairesAEnregistrer. InitializeView must
 * run before the dialog is shown. Each row's Tag keeps its position in the source array, so a row
 * still maps to the right beneficiary after the grid is sorted. The birth-date column sorts by a
 * DateTime kept in each cell's Tag.
 */
namespace Consulteur_PdT.IHM.Consultation_bénéficiaires
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Consulteur_PdT.KitIntegrateur;
 
    public class FormLectureSelectionBeneficiaires : Form
    {
        private IContainer components;
        private GroupBox groupBoxMiseAJourConflictuelle;
        private CheckBox checkBoxSelectionnerTout;
        private Button buttonAnnuler;
        private Button buttonEnregistrer;
        private DataGridView dataGridViewEnregistrementPartiel;
        private Label labelMessage;
        private DataGridViewCheckBoxColumn columnSelectionner;
        private DataGridViewTextBoxColumn columnNom;
        private DataGridViewTextBoxColumn columnPrenom;
        private DataGridViewTextBoxColumn columnDateNaissance;
        /// <summary>
        /// Source array from InitializeView. Row Tags index into it.
        /// </summary>
        private Beneficiaire[] beneficiaires;
        /// <summary>
        /// Filled only by Enregistrer. It stays null if that button was never pressed.
        /// </summary>
        private Beneficiaire[] beneficiairesAEnregistrer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLectureSelectionBeneficiaires));
            this.groupBoxMiseAJourConflictuelle = new GroupBox();
            this.checkBoxSelectionnerTout = new CheckBox();
            this.buttonAnnuler = new Button();
            this.buttonEnregistrer = new Button();
            this.dataGridViewEnregistrementPartiel = new DataGridView();
            this.columnSelectionner = new DataGridViewCheckBoxColumn();
            this.columnNom = new DataGridViewTextBoxColumn();
            this.columnPrenom = new DataGridViewTextBoxColumn();
            this.columnDateNaissance = new DataGridViewTextBoxColumn();
            this.labelMessage = new Label();
            this.groupBoxMiseAJourConflictuelle.SuspendLayout();
            ((ISupportInitialize) this.dataGridViewEnregistrementPartiel).BeginInit();
            base.SuspendLayout();
            this.groupBoxMiseAJourConflictuelle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.groupBoxMiseAJourConflictuelle.Controls.Add(this.checkBoxSelectionnerTout);
            this.groupBoxMiseAJourConflictuelle.Controls.Add(this.buttonAnnuler);
            this.groupBoxMiseAJourConflictuelle.Controls.Add(this.buttonEnregistrer);
            this.groupBoxMiseAJourConflictuelle.Controls.Add(this.dataGridViewEnregistrementPartiel);
            this.groupBoxMiseAJourConflictuelle.Controls.Add(this.labelMessage);
            this.groupBoxMiseAJourConflictuelle.Location = new System.Drawing.Point(11, 6);
            this.groupBoxMiseAJourConflictuelle.Name = "groupBoxMiseAJourConflictuelle";
            this.groupBoxMiseAJourConflictuelle.Size = new System.Drawing.Size(770, 0x15d);
            this.groupBoxMiseAJourConflictuelle.TabIndex = 1;
            this.groupBoxMiseAJourConflictuelle.TabStop = false;
            this.checkBoxSelectionnerTout.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkBoxSelectionnerTout.AutoSize = true;
            this.checkBoxSelectionnerTout.Location = new System.Drawing.Point(0x1d, 0x12b);
            this.checkBoxSelectionnerTout.Name = "checkBoxSelectionnerTout";
            this.checkBoxSelectionnerTout.Size = new System.Drawing.Size(0x6a, 0x11);
            this.checkBoxSelectionnerTout.TabIndex = 4;
            this.checkBoxSelectionnerTout.Text = "Sélectionner tout";
            this.checkBoxSelectionnerTout.UseVisualStyleBackColor = true;
            this.checkBoxSelectionnerTout.CheckedChanged += new EventHandler(this.checkBoxSelectionnerTout_CheckedChanged);
            this.buttonAnnuler.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAnnuler.Location = new System.Drawing.Point(0x255, 0x131);
            this.buttonAnnuler.Name = "buttonAnnuler";
            this.buttonAnnuler.Size = new System.Drawing.Size(0x4b, 0x1f);
            this.buttonAnnuler.TabIndex = 3;
            this.buttonAnnuler.Text = "Annuler";
            this.buttonAnnuler.UseVisualStyleBackColor = true;
            this.buttonAnnuler.Click += new EventHandler(this.buttonAnnuler_Click);
            this.buttonEnregistrer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonEnregistrer.Location = new System.Drawing.Point(0x2a6, 0x131);
            this.buttonEnregistrer.Name = "buttonEnregistrer";
            this.buttonEnregistrer.Size = new System.Drawing.Size(0x4b, 0x1f);
            this.buttonEnregistrer.TabIndex = 0;
            this.buttonEnregistrer.Text = "Enregistrer";
            this.buttonEnregistrer.UseVisualStyleBackColor = true;
            this.buttonEnregistrer.Click += new EventHandler(this.buttonEnregistrer_Click);
            this.dataGridViewEnregistrementPartiel.AllowUserToAddRows = false;
            this.dataGridViewEnregistrementPartiel.AllowUserToDeleteRows = false;
            this.dataGridViewEnregistrementPartiel.AllowUserToResizeRows = false;
            style.BackColor = SystemColors.ControlLight;
            this.dataGridViewEnregistrementPartiel.AlternatingRowsDefaultCellStyle = style;
            this.dataGridViewEnregistrementPartiel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.dataGridViewEnregistrementPartiel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewEnregistrementPartiel.BackgroundColor = SystemColors.ControlDark;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dataGridViewEnregistrementPartiel.ColumnHeadersDefaultCellStyle = style2;
            this.dataGridViewEnregistrementPartiel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEnregistrementPartiel.Columns.AddRange(new DataGridViewColumn[] { this.columnSelectionner, this.columnNom, this.columnPrenom, this.columnDateNaissance });
            this.dataGridViewEnregistrementPartiel.Location = new System.Drawing.Point(0x12, 0x31);
            this.dataGridViewEnregistrementPartiel.MultiSelect = false;
            this.dataGridViewEnregistrementPartiel.Name = "dataGridViewEnregistrementPartiel";
            this.dataGridViewEnregistrementPartiel.RowHeadersVisible = false;
            this.dataGridViewEnregistrementPartiel.RowTemplate.Height = 0x19;
            this.dataGridViewEnregistrementPartiel.ScrollBars = ScrollBars.Vertical;
            this.dataGridViewEnregistrementPartiel.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEnregistrementPartiel.Size = new System.Drawing.Size(0x2df, 0xf4);
            this.dataGridViewEnregistrementPartiel.TabIndex = 1;
            this.dataGridViewEnregistrementPartiel.SortCompare += new DataGridViewSortCompareEventHandler(this.dataGridViewEnregistrementPartiel_SortCompare);
            this.dataGridViewEnregistrementPartiel.SelectionChanged += new EventHandler(this.dataGridViewEnregistrementPartiel_SelectionChanged);
            this.columnSelectionner.FillWeight = 10f;
            this.columnSelectionner.HeaderText = "";
            this.columnSelectionner.Name = "columnSelectionner";
            this.columnNom.FillWeight = 40f;
            this.columnNom.HeaderText = "Nom";
            this.columnNom.Name = "columnNom";
            this.columnNom.ReadOnly = true;
            this.columnPrenom.FillWeight = 30f;
            this.columnPrenom.HeaderText = "Prénom";
            this.columnPrenom.Name = "columnPrenom";
            this.columnPrenom.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.columnDateNaissance.DefaultCellStyle = style3;
            this.columnDateNaissance.FillWeight = 20f;
            this.columnDateNaissance.HeaderText = "Date de naissance";
            this.columnDateNaissance.Name = "columnDateNaissance";
            this.columnDateNaissance.ReadOnly = true;
            this.labelMessage.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.labelMessage.AutoEllipsis = true;
            this.labelMessage.Location = new System.Drawing.Point(15, 20);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(0x2e7, 0x30);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Les bénéficiaires suivants sont présents sur la carte. Sélectionnez ceux que vous souhaitez enregistrer sur votre poste de travail.";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x318, 0x16e);
            base.Controls.Add(this.groupBoxMiseAJourConflictuelle);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            base.Name = "FormLectureSelectionBeneficiaires";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ConsulteurPdT - Sélection des bénéficiaires à enregistrer";
            this.groupBoxMiseAJourConflictuelle.ResumeLayout(false);
            this.groupBoxMiseAJourConflictuelle.PerformLayout();
            ((ISupportInitialize) this.dataGridViewEnregistrementPartiel).EndInit();
            base.ResumeLayout(false);
        }

        public FormLectureSelectionBeneficiaires()
        {
            this.InitializeComponent();
        }

        private void buttonAnnuler_Click(object sender, EventArgs e)
        {
            // The caller sees Cancel and should ignore BeneficiairesAEnregistrer.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void buttonEnregistrer_Click(object sender, EventArgs e)
        {
            ArrayList list = new ArrayList();
            foreach (DataGridViewRow row in this.dataGridViewEnregistrementPartiel.Rows)
            {
                // The Tag holds the array position, not the current row index. After a sort the
                // two can differ.
                int index = (int) row.Tag;
                // Every cell was set to false in InitializeView, so the cast always finds a bool.
                if ((bool) row.Cells[this.columnSelectionner.Name].Value)
                {
                    list.Add(this.beneficiaires[index]);
                }
            }
            this.beneficiairesAEnregistrer = list.ToArray(typeof(Beneficiaire)) as Beneficiaire[];
            // With nothing ticked, the user must confirm, and No is the default button. Answering
            // No keeps the dialog open. Answering Yes closes it with OK and an empty array.
            if ((this.beneficiairesAEnregistrer.Length == 0) && (MessageBox.Show("Vous n'avez sélectionné aucun bénéficiaire pour l'enregistrement,\nêtes-vous sûr de vouloir continuer ?", "Cosnulteur PLUS - Aucune bénéficiaire sélectionné", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No))
            {
                return;
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void checkBoxSelectionnerTout_CheckedChanged(object sender, EventArgs e)
        {
            // Each row gets the same value. The Tags are a permutation of the row indexes, so
            // every row is still reached once even after a sort.
            foreach (DataGridViewRow row in this.dataGridViewEnregistrementPartiel.Rows)
            {
                this.dataGridViewEnregistrementPartiel[this.columnSelectionner.Name, (int) row.Tag].Value = this.checkBoxSelectionnerTout.Checked;
            }
        }

        public bool InitializeView(Beneficiaire[] benefs)
        {
            this.beneficiaires = benefs;
            foreach (Beneficiaire beneficiaire in this.beneficiaires)
            {
                // AllowUserToAddRows is false, so rows start at 0 and match the array order. For
                // example, the third beneficiary gets index 2.
                int index = this.dataGridViewEnregistrementPartiel.Rows.Add();
                this.dataGridViewEnregistrementPartiel.Rows[index].Tag = index;
                this.dataGridViewEnregistrementPartiel[this.columnSelectionner.Name, index].Value = false;
                this.dataGridViewEnregistrementPartiel[this.columnNom.Name, index].Value = beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN;
                this.dataGridViewEnregistrementPartiel[this.columnPrenom.Name, index].Value = beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN;
                string fullDate = AccesKitInteg.GetFullDate(beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN, beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT == "Enfant");
                // The cell shows the raw birth value. The parsed DateTime in the Tag is used only
                // for sorting.
                this.dataGridViewEnregistrementPartiel[this.columnDateNaissance.Name, index].Value = beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN;
                this.dataGridViewEnregistrementPartiel[this.columnDateNaissance.Name, index].Tag = AccesKitInteg.GetDate(fullDate);
            }
            return true;
        }

        private void dataGridViewEnregistrementPartiel_SelectionChanged(object sender, EventArgs e)
        {
            // Any selection is cleared at once, so rows never stay highlighted.
            this.dataGridViewEnregistrementPartiel.ClearSelection();
        }

        private void dataGridViewEnregistrementPartiel_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Other columns are not handled here and keep the grid's default comparison.
            if (e.Column == this.columnDateNaissance)
            {
                // Both Tags were set in InitializeView, so the cast to DateTime applies to every
                // row.
                e.SortResult = DateTime.Compare((DateTime) this.dataGridViewEnregistrementPartiel[e.Column.Name, e.RowIndex1].Tag, (DateTime) this.dataGridViewEnregistrementPartiel[e.Column.Name, e.RowIndex2].Tag);
                e.Handled = true;
            }
        }

        public Beneficiaire[] BeneficiairesAEnregistrer
        {
            get
            {
                return this.beneficiairesAEnregistrer;
            }
        }
    }
}
