namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
    partial class FormSaisieCoordonnees
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaisieCoordonnees));
            this.groupBoxCoordonnees = new System.Windows.Forms.GroupBox();
            this.labelAdresse = new System.Windows.Forms.Label();
            this.textBoxAdresse = new System.Windows.Forms.TextBox();
            this.labelCP = new System.Windows.Forms.Label();
            this.textBoxCP = new System.Windows.Forms.TextBox();
            this.labelVille = new System.Windows.Forms.Label();
            this.textBoxVille = new System.Windows.Forms.TextBox();
            this.labelTelephone1 = new System.Windows.Forms.Label();
            this.textBoxTelephone1 = new System.Windows.Forms.TextBox();
            this.labelTelephone2 = new System.Windows.Forms.Label();
            this.textBoxTelephone2 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnuler = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxCoordonnees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCoordonnees
            // 
            this.groupBoxCoordonnees.Controls.Add(this.labelAdresse);
            this.groupBoxCoordonnees.Controls.Add(this.textBoxAdresse);
            this.groupBoxCoordonnees.Controls.Add(this.labelCP);
            this.groupBoxCoordonnees.Controls.Add(this.textBoxCP);
            this.groupBoxCoordonnees.Controls.Add(this.labelVille);
            this.groupBoxCoordonnees.Controls.Add(this.textBoxVille);
            this.groupBoxCoordonnees.Controls.Add(this.labelTelephone1);
            this.groupBoxCoordonnees.Controls.Add(this.textBoxTelephone1);
            this.groupBoxCoordonnees.Controls.Add(this.labelTelephone2);
            this.groupBoxCoordonnees.Controls.Add(this.textBoxTelephone2);
            this.groupBoxCoordonnees.Location = new System.Drawing.Point(10, 4);
            this.groupBoxCoordonnees.Name = "groupBoxCoordonnees";
            this.groupBoxCoordonnees.Size = new System.Drawing.Size(400, 180);
            this.groupBoxCoordonnees.TabIndex = 0;
            this.groupBoxCoordonnees.TabStop = false;
            this.groupBoxCoordonnees.Text = "Coordonnées";
            // 
            // labelAdresse
            // 
            this.labelAdresse.AutoSize = true;
            this.labelAdresse.Location = new System.Drawing.Point(14, 26);
            this.labelAdresse.Name = "labelAdresse";
            this.labelAdresse.Size = new System.Drawing.Size(51, 13);
            this.labelAdresse.Text = "Adresse :";
            // 
            // textBoxAdresse
            // 
            this.textBoxAdresse.Location = new System.Drawing.Point(104, 23);
            this.textBoxAdresse.MaxLength = 60;
            this.textBoxAdresse.Multiline = true;
            this.textBoxAdresse.Name = "textBoxAdresse";
            this.textBoxAdresse.Size = new System.Drawing.Size(280, 40);
            this.textBoxAdresse.TabIndex = 0;
            this.textBoxAdresse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NoEnter);
            // 
            // labelCP
            // 
            this.labelCP.AutoSize = true;
            this.labelCP.Location = new System.Drawing.Point(14, 72);
            this.labelCP.Name = "labelCP";
            this.labelCP.Size = new System.Drawing.Size(70, 13);
            this.labelCP.Text = "Code Postal :";
            // 
            // textBoxCP
            // 
            this.textBoxCP.Location = new System.Drawing.Point(104, 69);
            this.textBoxCP.MaxLength = 5;
            this.textBoxCP.Name = "textBoxCP";
            this.textBoxCP.Size = new System.Drawing.Size(64, 20);
            this.textBoxCP.TabIndex = 1;
            // 
            // labelVille
            // 
            this.labelVille.AutoSize = true;
            this.labelVille.Location = new System.Drawing.Point(14, 98);
            this.labelVille.Name = "labelVille";
            this.labelVille.Size = new System.Drawing.Size(32, 13);
            this.labelVille.Text = "Ville :";
            // 
            // textBoxVille
            // 
            this.textBoxVille.Location = new System.Drawing.Point(104, 95);
            this.textBoxVille.MaxLength = 30;
            this.textBoxVille.Name = "textBoxVille";
            this.textBoxVille.Size = new System.Drawing.Size(280, 20);
            this.textBoxVille.TabIndex = 2;
            // 
            // labelTelephone1
            // 
            this.labelTelephone1.AutoSize = true;
            this.labelTelephone1.Location = new System.Drawing.Point(14, 124);
            this.labelTelephone1.Name = "labelTelephone1";
            this.labelTelephone1.Size = new System.Drawing.Size(73, 13);
            this.labelTelephone1.Text = "Téléphone 1 :";
            // 
            // textBoxTelephone1
            // 
            this.textBoxTelephone1.Location = new System.Drawing.Point(104, 121);
            this.textBoxTelephone1.MaxLength = 20;
            this.textBoxTelephone1.Name = "textBoxTelephone1";
            this.textBoxTelephone1.Size = new System.Drawing.Size(120, 20);
            this.textBoxTelephone1.TabIndex = 3;
            // 
            // labelTelephone2
            // 
            this.labelTelephone2.AutoSize = true;
            this.labelTelephone2.Location = new System.Drawing.Point(14, 150);
            this.labelTelephone2.Name = "labelTelephone2";
            this.labelTelephone2.Size = new System.Drawing.Size(73, 13);
            this.labelTelephone2.Text = "Téléphone 2 :";
            // 
            // textBoxTelephone2
            // 
            this.textBoxTelephone2.Location = new System.Drawing.Point(104, 147);
            this.textBoxTelephone2.MaxLength = 20;
            this.textBoxTelephone2.Name = "textBoxTelephone2";
            this.textBoxTelephone2.Size = new System.Drawing.Size(120, 20);
            this.textBoxTelephone2.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(134, 192);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 31);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAnnuler
            // 
            this.buttonAnnuler.Location = new System.Drawing.Point(211, 192);
            this.buttonAnnuler.Name = "buttonAnnuler";
            this.buttonAnnuler.Size = new System.Drawing.Size(75, 31);
            this.buttonAnnuler.TabIndex = 2;
            this.buttonAnnuler.Text = "&Annuler";
            this.buttonAnnuler.UseVisualStyleBackColor = true;
            this.buttonAnnuler.Click += new System.EventHandler(this.buttonAnnuler_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // FormSaisieCoordonnees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnuler;
            this.ClientSize = new System.Drawing.Size(420, 233);
            this.Controls.Add(this.groupBoxCoordonnees);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonAnnuler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSaisieCoordonnees";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConsulteurPdT - Coordonnées du bénéficiaire";
            this.groupBoxCoordonnees.ResumeLayout(false);
            this.groupBoxCoordonnees.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCoordonnees;
        private System.Windows.Forms.Label labelAdresse;
        private System.Windows.Forms.TextBox textBoxAdresse;
        private System.Windows.Forms.Label labelCP;
        private System.Windows.Forms.TextBox textBoxCP;
        private System.Windows.Forms.Label labelVille;
        private System.Windows.Forms.TextBox textBoxVille;
        private System.Windows.Forms.Label labelTelephone1;
        private System.Windows.Forms.TextBox textBoxTelephone1;
        private System.Windows.Forms.Label labelTelephone2;
        private System.Windows.Forms.TextBox textBoxTelephone2;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAnnuler;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
