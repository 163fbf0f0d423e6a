namespace Consulteur_PdT.IHM.Médecins
{
    partial class UserControlMedecins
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonSupprimer = new System.Windows.Forms.Button();
            this.buttonConsulterModifier = new System.Windows.Forms.Button();
            this.groupBoxListeMedecins = new System.Windows.Forms.GroupBox();
            this.buttonAjouter = new System.Windows.Forms.Button();
            this.dataGridViewListeMedecins = new System.Windows.Forms.DataGridView();
            this.columnNom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPrenom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSpecialite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxRechercheMedecins = new System.Windows.Forms.GroupBox();
            this.radioButtonSpecialite = new System.Windows.Forms.RadioButton();
            this.comboBoxSpecialite = new System.Windows.Forms.ComboBox();
            this.textBoxRechercherParNom = new System.Windows.Forms.TextBox();
            this.buttonRechercher = new System.Windows.Forms.Button();
            this.radioButtonRechercherParNom = new System.Windows.Forms.RadioButton();
            this.radioButtonListeComplete = new System.Windows.Forms.RadioButton();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipWarning = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxListeMedecins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListeMedecins)).BeginInit();
            this.groupBoxRechercheMedecins.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSupprimer
            // 
            this.buttonSupprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSupprimer.Enabled = false;
            this.buttonSupprimer.Location = new System.Drawing.Point(586, 177);
            this.buttonSupprimer.Name = "buttonSupprimer";
            this.buttonSupprimer.Size = new System.Drawing.Size(75, 31);
            this.buttonSupprimer.TabIndex = 5;
            this.buttonSupprimer.Text = "Supprimer";
            this.toolTipWarning.SetToolTip(this.buttonSupprimer, "Supprime définitivement le médecin sélectionné.");
            this.buttonSupprimer.UseVisualStyleBackColor = true;
            this.buttonSupprimer.Click += new System.EventHandler(this.buttonSupprimer_Click);
            // 
            // buttonConsulterModifier
            // 
            this.buttonConsulterModifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonConsulterModifier.Enabled = false;
            this.buttonConsulterModifier.Location = new System.Drawing.Point(32, 177);
            this.buttonConsulterModifier.Name = "buttonConsulterModifier";
            this.buttonConsulterModifier.Size = new System.Drawing.Size(113, 32);
            this.buttonConsulterModifier.TabIndex = 4;
            this.buttonConsulterModifier.Text = "Consulter / Modifier";
            this.toolTipInfo.SetToolTip(this.buttonConsulterModifier, "Permet de visualiser les données du médecin et de les modifier.");
            this.buttonConsulterModifier.UseVisualStyleBackColor = true;
            this.buttonConsulterModifier.Click += new System.EventHandler(this.buttonConsulterModifier_Click);
            // 
            // groupBoxListeMedecins
            // 
            this.groupBoxListeMedecins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxListeMedecins.Controls.Add(this.buttonAjouter);
            this.groupBoxListeMedecins.Controls.Add(this.buttonSupprimer);
            this.groupBoxListeMedecins.Controls.Add(this.buttonConsulterModifier);
            this.groupBoxListeMedecins.Controls.Add(this.dataGridViewListeMedecins);
            this.groupBoxListeMedecins.Location = new System.Drawing.Point(11, 107);
            this.groupBoxListeMedecins.Name = "groupBoxListeMedecins";
            this.groupBoxListeMedecins.Size = new System.Drawing.Size(769, 219);
            this.groupBoxListeMedecins.TabIndex = 11;
            this.groupBoxListeMedecins.TabStop = false;
            this.groupBoxListeMedecins.Text = "Liste des médecins";
            // 
            // buttonAjouter
            // 
            this.buttonAjouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAjouter.Location = new System.Drawing.Point(667, 177);
            this.buttonAjouter.Name = "buttonAjouter";
            this.buttonAjouter.Size = new System.Drawing.Size(75, 31);
            this.buttonAjouter.TabIndex = 6;
            this.buttonAjouter.Text = "Créer";
            this.toolTipInfo.SetToolTip(this.buttonAjouter, "Permet de créer un nouveau médecin.");
            this.buttonAjouter.UseVisualStyleBackColor = true;
            this.buttonAjouter.Click += new System.EventHandler(this.buttonAjouter_Click);
            // 
            // dataGridViewListeMedecins
            // 
            this.dataGridViewListeMedecins.AllowUserToAddRows = false;
            this.dataGridViewListeMedecins.AllowUserToDeleteRows = false;
            this.dataGridViewListeMedecins.AllowUserToOrderColumns = true;
            this.dataGridViewListeMedecins.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewListeMedecins.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewListeMedecins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewListeMedecins.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewListeMedecins.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridViewListeMedecins.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewListeMedecins.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewListeMedecins.ColumnHeadersHeight = 25;
            this.dataGridViewListeMedecins.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewListeMedecins.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNom,
            this.columnPrenom,
            this.columnSpecialite,
            this.columnTelephone});
            this.dataGridViewListeMedecins.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewListeMedecins.Location = new System.Drawing.Point(15, 28);
            this.dataGridViewListeMedecins.MultiSelect = false;
            this.dataGridViewListeMedecins.Name = "dataGridViewListeMedecins";
            this.dataGridViewListeMedecins.ReadOnly = true;
            this.dataGridViewListeMedecins.RowHeadersVisible = false;
            this.dataGridViewListeMedecins.RowTemplate.Height = 25;
            this.dataGridViewListeMedecins.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewListeMedecins.Size = new System.Drawing.Size(739, 139);
            this.dataGridViewListeMedecins.TabIndex = 0;
            this.dataGridViewListeMedecins.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewListeMedecins_KeyDown);
            this.dataGridViewListeMedecins.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewListeMedecins_CellDoubleClick);
            this.dataGridViewListeMedecins.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewListeMedecins_CellMouseUp);
            this.dataGridViewListeMedecins.SelectionChanged += new System.EventHandler(this.dataGridViewListeMedecins_SelectionChanged);
            // 
            // columnNom
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.columnNom.DefaultCellStyle = dataGridViewCellStyle3;
            this.columnNom.FillWeight = 30F;
            this.columnNom.HeaderText = "Nom";
            this.columnNom.Name = "columnNom";
            this.columnNom.ReadOnly = true;
            // 
            // columnPrenom
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.columnPrenom.DefaultCellStyle = dataGridViewCellStyle4;
            this.columnPrenom.FillWeight = 25F;
            this.columnPrenom.HeaderText = "Prénom";
            this.columnPrenom.Name = "columnPrenom";
            this.columnPrenom.ReadOnly = true;
            // 
            // columnSpecialite
            // 
            this.columnSpecialite.FillWeight = 30F;
            this.columnSpecialite.HeaderText = "Spécialité";
            this.columnSpecialite.Name = "columnSpecialite";
            this.columnSpecialite.ReadOnly = true;
            // 
            // columnTelephone
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnTelephone.DefaultCellStyle = dataGridViewCellStyle5;
            this.columnTelephone.FillWeight = 15F;
            this.columnTelephone.HeaderText = "Téléphone";
            this.columnTelephone.Name = "columnTelephone";
            this.columnTelephone.ReadOnly = true;
            // 
            // groupBoxRechercheMedecins
            // 
            this.groupBoxRechercheMedecins.Controls.Add(this.radioButtonSpecialite);
            this.groupBoxRechercheMedecins.Controls.Add(this.comboBoxSpecialite);
            this.groupBoxRechercheMedecins.Controls.Add(this.textBoxRechercherParNom);
            this.groupBoxRechercheMedecins.Controls.Add(this.buttonRechercher);
            this.groupBoxRechercheMedecins.Controls.Add(this.radioButtonRechercherParNom);
            this.groupBoxRechercheMedecins.Controls.Add(this.radioButtonListeComplete);
            this.groupBoxRechercheMedecins.Location = new System.Drawing.Point(11, 3);
            this.groupBoxRechercheMedecins.Name = "groupBoxRechercheMedecins";
            this.groupBoxRechercheMedecins.Size = new System.Drawing.Size(661, 98);
            this.groupBoxRechercheMedecins.TabIndex = 10;
            this.groupBoxRechercheMedecins.TabStop = false;
            this.groupBoxRechercheMedecins.Text = "Rechercher des médecins";
            // 
            // radioButtonSpecialite
            // 
            this.radioButtonSpecialite.AutoSize = true;
            this.radioButtonSpecialite.Location = new System.Drawing.Point(15, 67);
            this.radioButtonSpecialite.Name = "radioButtonSpecialite";
            this.radioButtonSpecialite.Size = new System.Drawing.Size(155, 17);
            this.radioButtonSpecialite.TabIndex = 18;
            this.radioButtonSpecialite.Text = "Rechercher par spécialité : ";
            this.toolTipInfo.SetToolTip(this.radioButtonSpecialite, "Affiche les médecins dont la spécialité correspond à celle choisie dans la liste." +
                    "");
            this.radioButtonSpecialite.UseVisualStyleBackColor = true;
            // 
            // comboBoxSpecialite
            // 
            this.comboBoxSpecialite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpecialite.Enabled = false;
            this.comboBoxSpecialite.FormattingEnabled = true;
            this.comboBoxSpecialite.Location = new System.Drawing.Point(178, 66);
            this.comboBoxSpecialite.MaxDropDownItems = 15;
            this.comboBoxSpecialite.Name = "comboBoxSpecialite";
            this.comboBoxSpecialite.Size = new System.Drawing.Size(367, 21);
            this.comboBoxSpecialite.TabIndex = 17;
            // 
            // textBoxRechercherParNom
            // 
            this.textBoxRechercherParNom.Location = new System.Drawing.Point(178, 44);
            this.textBoxRechercherParNom.Name = "textBoxRechercherParNom";
            this.textBoxRechercherParNom.ReadOnly = true;
            this.textBoxRechercherParNom.Size = new System.Drawing.Size(200, 20);
            this.textBoxRechercherParNom.TabIndex = 4;
            this.textBoxRechercherParNom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRechercherParNom_MouseClick);
            this.textBoxRechercherParNom.TextChanged += new System.EventHandler(this.textBoxRechercherParNom_TextChanged);
            // 
            // buttonRechercher
            // 
            this.buttonRechercher.Location = new System.Drawing.Point(578, 61);
            this.buttonRechercher.Name = "buttonRechercher";
            this.buttonRechercher.Size = new System.Drawing.Size(75, 31);
            this.buttonRechercher.TabIndex = 3;
            this.buttonRechercher.Text = "Rechercher";
            this.toolTipInfo.SetToolTip(this.buttonRechercher, "Obtient la liste des médecins correspondant au critère sélectionné.");
            this.buttonRechercher.UseVisualStyleBackColor = true;
            this.buttonRechercher.Click += new System.EventHandler(this.buttonRechercher_Click);
            // 
            // radioButtonRechercherParNom
            // 
            this.radioButtonRechercherParNom.AutoSize = true;
            this.radioButtonRechercherParNom.Location = new System.Drawing.Point(15, 44);
            this.radioButtonRechercherParNom.Name = "radioButtonRechercherParNom";
            this.radioButtonRechercherParNom.Size = new System.Drawing.Size(131, 17);
            this.radioButtonRechercherParNom.TabIndex = 1;
            this.radioButtonRechercherParNom.Text = "Rechercher par nom : ";
            this.toolTipInfo.SetToolTip(this.radioButtonRechercherParNom, "Affiche les médecins dont le nom commence par le texte saisi.\r\nLa saisie dynamiqu" +
                    "e est active pour ce mode de recherche.");
            this.radioButtonRechercherParNom.UseVisualStyleBackColor = true;
            this.radioButtonRechercherParNom.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
            // 
            // radioButtonListeComplete
            // 
            this.radioButtonListeComplete.AutoSize = true;
            this.radioButtonListeComplete.Checked = true;
            this.radioButtonListeComplete.Location = new System.Drawing.Point(15, 21);
            this.radioButtonListeComplete.Name = "radioButtonListeComplete";
            this.radioButtonListeComplete.Size = new System.Drawing.Size(93, 17);
            this.radioButtonListeComplete.TabIndex = 0;
            this.radioButtonListeComplete.TabStop = true;
            this.radioButtonListeComplete.Text = "Liste complète";
            this.toolTipInfo.SetToolTip(this.radioButtonListeComplete, "Affiche tous les médecins.");
            this.radioButtonListeComplete.UseVisualStyleBackColor = true;
            this.radioButtonListeComplete.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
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
            // UserControlMedecins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxListeMedecins);
            this.Controls.Add(this.groupBoxRechercheMedecins);
            this.MinimumSize = new System.Drawing.Size(790, 300);
            this.Name = "UserControlMedecins";
            this.Size = new System.Drawing.Size(790, 338);
            this.groupBoxListeMedecins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListeMedecins)).EndInit();
            this.groupBoxRechercheMedecins.ResumeLayout(false);
            this.groupBoxRechercheMedecins.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonSupprimer;
        private System.Windows.Forms.Button buttonConsulterModifier;
        private System.Windows.Forms.GroupBox groupBoxListeMedecins;
        private System.Windows.Forms.DataGridView dataGridViewListeMedecins;
        private System.Windows.Forms.GroupBox groupBoxRechercheMedecins;
        private System.Windows.Forms.TextBox textBoxRechercherParNom;
        private System.Windows.Forms.Button buttonRechercher;
        private System.Windows.Forms.RadioButton radioButtonRechercherParNom;
        private System.Windows.Forms.RadioButton radioButtonListeComplete;
        private System.Windows.Forms.Button buttonAjouter;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private System.Windows.Forms.ToolTip toolTipWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNom;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPrenom;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSpecialite;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTelephone;
        private System.Windows.Forms.RadioButton radioButtonSpecialite;
        private System.Windows.Forms.ComboBox comboBoxSpecialite;
    }
}
