namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC
{
    partial class UserControlPeriodeDeDroits
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxPeriodesDeDroits = new System.Windows.Forms.GroupBox();
            this.labelPeriodesDeDroits = new System.Windows.Forms.Label();
            this.dataGridViewPeriodesDeDroits = new System.Windows.Forms.DataGridView();
            this.column_AMO_PeriodesDroitsAMODu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_AMO_PeriodesDroitsAMOAu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxPeriodesDeDroits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPeriodesDeDroits)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPeriodesDeDroits
            // 
            this.groupBoxPeriodesDeDroits.Controls.Add(this.labelPeriodesDeDroits);
            this.groupBoxPeriodesDeDroits.Controls.Add(this.dataGridViewPeriodesDeDroits);
            this.groupBoxPeriodesDeDroits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPeriodesDeDroits.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPeriodesDeDroits.Name = "groupBoxPeriodesDeDroits";
            this.groupBoxPeriodesDeDroits.Size = new System.Drawing.Size(330, 151);
            this.groupBoxPeriodesDeDroits.TabIndex = 3;
            this.groupBoxPeriodesDeDroits.TabStop = false;
            this.groupBoxPeriodesDeDroits.Text = "Périodes de droits XXX";
            // 
            // labelPeriodesDeDroits
            // 
            this.labelPeriodesDeDroits.AutoSize = true;
            this.labelPeriodesDeDroits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriodesDeDroits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPeriodesDeDroits.Location = new System.Drawing.Point(89, 19);
            this.labelPeriodesDeDroits.Name = "labelPeriodesDeDroits";
            this.labelPeriodesDeDroits.Size = new System.Drawing.Size(118, 13);
            this.labelPeriodesDeDroits.TabIndex = 2;
            this.labelPeriodesDeDroits.Text = "Droits ----- à ce jour";
            // 
            // dataGridViewPeriodesDeDroits
            // 
            this.dataGridViewPeriodesDeDroits.AllowUserToAddRows = false;
            this.dataGridViewPeriodesDeDroits.AllowUserToDeleteRows = false;
            this.dataGridViewPeriodesDeDroits.AllowUserToOrderColumns = true;
            this.dataGridViewPeriodesDeDroits.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewPeriodesDeDroits.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPeriodesDeDroits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewPeriodesDeDroits.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPeriodesDeDroits.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridViewPeriodesDeDroits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPeriodesDeDroits.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewPeriodesDeDroits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPeriodesDeDroits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_AMO_PeriodesDroitsAMODu,
            this.column_AMO_PeriodesDroitsAMOAu});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPeriodesDeDroits.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewPeriodesDeDroits.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewPeriodesDeDroits.Location = new System.Drawing.Point(6, 40);
            this.dataGridViewPeriodesDeDroits.MultiSelect = false;
            this.dataGridViewPeriodesDeDroits.Name = "dataGridViewPeriodesDeDroits";
            this.dataGridViewPeriodesDeDroits.ReadOnly = true;
            this.dataGridViewPeriodesDeDroits.RowHeadersVisible = false;
            this.dataGridViewPeriodesDeDroits.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewPeriodesDeDroits.Size = new System.Drawing.Size(318, 105);
            this.dataGridViewPeriodesDeDroits.TabIndex = 0;
            this.dataGridViewPeriodesDeDroits.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewPeriodesDeDroits_CellBeginEdit);
            this.dataGridViewPeriodesDeDroits.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewPeriodesDeDroits_UserAddedRow);
            this.dataGridViewPeriodesDeDroits.SelectionChanged += new System.EventHandler(this.dataGridViewPeriodesDeDroits_SelectionChanged);
            // 
            // column_AMO_PeriodesDroitsAMODu
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.column_AMO_PeriodesDroitsAMODu.DefaultCellStyle = dataGridViewCellStyle4;
            this.column_AMO_PeriodesDroitsAMODu.FillWeight = 50F;
            this.column_AMO_PeriodesDroitsAMODu.HeaderText = "Du :";
            this.column_AMO_PeriodesDroitsAMODu.MaxInputLength = 10;
            this.column_AMO_PeriodesDroitsAMODu.Name = "column_AMO_PeriodesDroitsAMODu";
            this.column_AMO_PeriodesDroitsAMODu.ReadOnly = true;
            // 
            // column_AMO_PeriodesDroitsAMOAu
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.column_AMO_PeriodesDroitsAMOAu.DefaultCellStyle = dataGridViewCellStyle5;
            this.column_AMO_PeriodesDroitsAMOAu.FillWeight = 50F;
            this.column_AMO_PeriodesDroitsAMOAu.HeaderText = "Au :";
            this.column_AMO_PeriodesDroitsAMOAu.MaxInputLength = 10;
            this.column_AMO_PeriodesDroitsAMOAu.Name = "column_AMO_PeriodesDroitsAMOAu";
            this.column_AMO_PeriodesDroitsAMOAu.ReadOnly = true;
            // 
            // UserControlPeriodeDeDroits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPeriodesDeDroits);
            this.Name = "UserControlPeriodeDeDroits";
            this.Size = new System.Drawing.Size(330, 151);
            this.groupBoxPeriodesDeDroits.ResumeLayout(false);
            this.groupBoxPeriodesDeDroits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPeriodesDeDroits)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPeriodesDeDroits;
        private System.Windows.Forms.DataGridView dataGridViewPeriodesDeDroits;
        private System.Windows.Forms.Label labelPeriodesDeDroits;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_AMO_PeriodesDroitsAMODu;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_AMO_PeriodesDroitsAMOAu;
    }
}
