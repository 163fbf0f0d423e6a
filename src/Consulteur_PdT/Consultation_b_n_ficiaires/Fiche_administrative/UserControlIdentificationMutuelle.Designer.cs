namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative
{
    partial class UserControlIdentificationMutuelle
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxIdentificationMutuelle = new System.Windows.Forms.GroupBox();
            this.buttonSelectionner = new System.Windows.Forms.Button();
            this.buttonModifier = new System.Windows.Forms.Button();
            this.textBoxLibelleCMU = new System.Windows.Forms.TextBox();
            this.labelNumero = new System.Windows.Forms.Label();
            this.textBoxNumero = new System.Windows.Forms.TextBox();
            this.labelCedex = new System.Windows.Forms.Label();
            this.textBoxCedex = new System.Windows.Forms.TextBox();
            this.labelTelephone = new System.Windows.Forms.Label();
            this.labelVille = new System.Windows.Forms.Label();
            this.labelCP = new System.Windows.Forms.Label();
            this.labelAdresse = new System.Windows.Forms.Label();
            this.labelNom = new System.Windows.Forms.Label();
            this.textBoxVille = new System.Windows.Forms.TextBox();
            this.textBoxCP = new System.Windows.Forms.TextBox();
            this.textBoxAdresse = new System.Windows.Forms.TextBox();
            this.textBoxTelephone = new System.Windows.Forms.TextBox();
            this.textBoxNom = new System.Windows.Forms.TextBox();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxIdentificationMutuelle.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxIdentificationMutuelle
            // 
            this.groupBoxIdentificationMutuelle.Controls.Add(this.buttonSelectionner);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.buttonModifier);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.textBoxLibelleCMU);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.labelNumero);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.textBoxNumero);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.labelCedex);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.textBoxCedex);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.labelTelephone);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.labelVille);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.labelCP);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.labelAdresse);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.labelNom);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.textBoxVille);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.textBoxCP);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.textBoxAdresse);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.textBoxTelephone);
            this.groupBoxIdentificationMutuelle.Controls.Add(this.textBoxNom);
            this.groupBoxIdentificationMutuelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxIdentificationMutuelle.Location = new System.Drawing.Point(0, 0);
            this.groupBoxIdentificationMutuelle.Name = "groupBoxIdentificationMutuelle";
            this.groupBoxIdentificationMutuelle.Size = new System.Drawing.Size(769, 192);
            this.groupBoxIdentificationMutuelle.TabIndex = 24;
            this.groupBoxIdentificationMutuelle.TabStop = false;
            this.groupBoxIdentificationMutuelle.Text = "Identification xxxxxx";
            // 
            // buttonSelectionner
            // 
            this.buttonSelectionner.Location = new System.Drawing.Point(278, 13);
            this.buttonSelectionner.Name = "buttonSelectionner";
            this.buttonSelectionner.Size = new System.Drawing.Size(40, 31);
            this.buttonSelectionner.TabIndex = 58;
            this.buttonSelectionner.Text = "...";
            this.toolTipInfo.SetToolTip(this.buttonSelectionner, "Permet de sélectionner une mutuelle.");
            this.buttonSelectionner.UseVisualStyleBackColor = true;
            this.buttonSelectionner.Click += new System.EventHandler(this.buttonSelectionner_Click);
            // 
            // buttonModifier
            // 
            this.buttonModifier.Location = new System.Drawing.Point(460, 46);
            this.buttonModifier.Name = "buttonModifier";
            this.buttonModifier.Size = new System.Drawing.Size(97, 31);
            this.buttonModifier.TabIndex = 3;
            this.buttonModifier.Text = "Ajouter / Modifier";
            this.buttonModifier.UseVisualStyleBackColor = true;
            this.buttonModifier.Click += new System.EventHandler(this.buttonModifier_Click);
            // 
            // textBoxLibelleCMU
            // 
            this.textBoxLibelleCMU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLibelleCMU.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxLibelleCMU.Location = new System.Drawing.Point(337, 19);
            this.textBoxLibelleCMU.MaxLength = 72;
            this.textBoxLibelleCMU.Name = "textBoxLibelleCMU";
            this.textBoxLibelleCMU.ReadOnly = true;
            this.textBoxLibelleCMU.Size = new System.Drawing.Size(426, 20);
            this.textBoxLibelleCMU.TabIndex = 1;
            this.textBoxLibelleCMU.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            this.textBoxLibelleCMU.TextChanged += new System.EventHandler(this.textBoxLibelleCMU_TextChanged);
            // 
            // labelNumero
            // 
            this.labelNumero.AutoSize = true;
            this.labelNumero.Location = new System.Drawing.Point(7, 22);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(50, 13);
            this.labelNumero.TabIndex = 57;
            this.labelNumero.Text = "Numéro :";
            // 
            // textBoxNumero
            // 
            this.textBoxNumero.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxNumero.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxNumero.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxNumero.Location = new System.Drawing.Point(81, 19);
            this.textBoxNumero.MaxLength = 10;
            this.textBoxNumero.Name = "textBoxNumero";
            this.textBoxNumero.ReadOnly = true;
            this.textBoxNumero.Size = new System.Drawing.Size(191, 20);
            this.textBoxNumero.TabIndex = 0;
            this.textBoxNumero.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            this.textBoxNumero.TextChanged += new System.EventHandler(this.textBoxNumero_TextChanged);
            // 
            // labelCedex
            // 
            this.labelCedex.AutoSize = true;
            this.labelCedex.Location = new System.Drawing.Point(590, 157);
            this.labelCedex.Name = "labelCedex";
            this.labelCedex.Size = new System.Drawing.Size(43, 13);
            this.labelCedex.TabIndex = 55;
            this.labelCedex.Text = "Cedex :";
            // 
            // textBoxCedex
            // 
            this.textBoxCedex.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxCedex.Location = new System.Drawing.Point(639, 154);
            this.textBoxCedex.MaxLength = 9;
            this.textBoxCedex.Name = "textBoxCedex";
            this.textBoxCedex.ReadOnly = true;
            this.textBoxCedex.Size = new System.Drawing.Size(124, 20);
            this.textBoxCedex.TabIndex = 8;
            this.textBoxCedex.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // labelTelephone
            // 
            this.labelTelephone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTelephone.AutoSize = true;
            this.labelTelephone.Location = new System.Drawing.Point(569, 56);
            this.labelTelephone.Name = "labelTelephone";
            this.labelTelephone.Size = new System.Drawing.Size(64, 13);
            this.labelTelephone.TabIndex = 52;
            this.labelTelephone.Text = "Téléphone :";
            // 
            // labelVille
            // 
            this.labelVille.AutoSize = true;
            this.labelVille.Location = new System.Drawing.Point(184, 157);
            this.labelVille.Name = "labelVille";
            this.labelVille.Size = new System.Drawing.Size(32, 13);
            this.labelVille.TabIndex = 51;
            this.labelVille.Text = "Ville :";
            // 
            // labelCP
            // 
            this.labelCP.AutoSize = true;
            this.labelCP.Location = new System.Drawing.Point(6, 157);
            this.labelCP.Name = "labelCP";
            this.labelCP.Size = new System.Drawing.Size(69, 13);
            this.labelCP.TabIndex = 50;
            this.labelCP.Text = "Code postal :";
            // 
            // labelAdresse
            // 
            this.labelAdresse.AutoSize = true;
            this.labelAdresse.Location = new System.Drawing.Point(6, 87);
            this.labelAdresse.Name = "labelAdresse";
            this.labelAdresse.Size = new System.Drawing.Size(51, 13);
            this.labelAdresse.TabIndex = 49;
            this.labelAdresse.Text = "Adresse :";
            // 
            // labelNom
            // 
            this.labelNom.AutoSize = true;
            this.labelNom.Location = new System.Drawing.Point(6, 55);
            this.labelNom.Name = "labelNom";
            this.labelNom.Size = new System.Drawing.Size(35, 13);
            this.labelNom.TabIndex = 48;
            this.labelNom.Text = "Nom :";
            // 
            // textBoxVille
            // 
            this.textBoxVille.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxVille.Location = new System.Drawing.Point(222, 154);
            this.textBoxVille.MaxLength = 30;
            this.textBoxVille.Name = "textBoxVille";
            this.textBoxVille.ReadOnly = true;
            this.textBoxVille.Size = new System.Drawing.Size(335, 20);
            this.textBoxVille.TabIndex = 7;
            this.textBoxVille.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // textBoxCP
            // 
            this.textBoxCP.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxCP.Location = new System.Drawing.Point(81, 154);
            this.textBoxCP.MaxLength = 5;
            this.textBoxCP.Name = "textBoxCP";
            this.textBoxCP.ReadOnly = true;
            this.textBoxCP.Size = new System.Drawing.Size(90, 20);
            this.textBoxCP.TabIndex = 6;
            this.textBoxCP.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // textBoxAdresse
            // 
            this.textBoxAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAdresse.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxAdresse.Location = new System.Drawing.Point(81, 84);
            this.textBoxAdresse.MaxLength = 50;
            this.textBoxAdresse.Multiline = true;
            this.textBoxAdresse.Name = "textBoxAdresse";
            this.textBoxAdresse.ReadOnly = true;
            this.textBoxAdresse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAdresse.Size = new System.Drawing.Size(682, 54);
            this.textBoxAdresse.TabIndex = 5;
            this.textBoxAdresse.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // textBoxTelephone
            // 
            this.textBoxTelephone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTelephone.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxTelephone.Location = new System.Drawing.Point(639, 53);
            this.textBoxTelephone.MaxLength = 10;
            this.textBoxTelephone.Name = "textBoxTelephone";
            this.textBoxTelephone.ReadOnly = true;
            this.textBoxTelephone.Size = new System.Drawing.Size(124, 20);
            this.textBoxTelephone.TabIndex = 4;
            this.textBoxTelephone.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // textBoxNom
            // 
            this.textBoxNom.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxNom.Location = new System.Drawing.Point(81, 53);
            this.textBoxNom.MaxLength = 50;
            this.textBoxNom.Name = "textBoxNom";
            this.textBoxNom.ReadOnly = true;
            this.textBoxNom.Size = new System.Drawing.Size(373, 20);
            this.textBoxNom.TabIndex = 2;
            this.textBoxNom.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.IsBalloon = true;
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipInfo.ToolTipTitle = "Information";
            // 
            // UserControlIdentificationMutuelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxIdentificationMutuelle);
            this.Name = "UserControlIdentificationMutuelle";
            this.Size = new System.Drawing.Size(769, 192);
            this.groupBoxIdentificationMutuelle.ResumeLayout(false);
            this.groupBoxIdentificationMutuelle.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxIdentificationMutuelle;
        private System.Windows.Forms.Label labelCedex;
        private System.Windows.Forms.TextBox textBoxCedex;
        private System.Windows.Forms.Label labelTelephone;
        private System.Windows.Forms.Label labelVille;
        private System.Windows.Forms.Label labelCP;
        private System.Windows.Forms.Label labelAdresse;
        private System.Windows.Forms.Label labelNom;
        private System.Windows.Forms.TextBox textBoxVille;
        private System.Windows.Forms.TextBox textBoxCP;
        private System.Windows.Forms.TextBox textBoxAdresse;
        private System.Windows.Forms.TextBox textBoxTelephone;
        private System.Windows.Forms.TextBox textBoxNom;
        private System.Windows.Forms.TextBox textBoxLibelleCMU;
        private System.Windows.Forms.Label labelNumero;
        private System.Windows.Forms.TextBox textBoxNumero;
        private System.Windows.Forms.Button buttonModifier;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private System.Windows.Forms.Button buttonSelectionner;
    }
}
