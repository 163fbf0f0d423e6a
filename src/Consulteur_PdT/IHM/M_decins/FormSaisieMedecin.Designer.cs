namespace Consulteur_PdT.IHM.Médecins {
   partial class FormSaisieMedecin {
      /// <summary>
      /// Variable nécessaire au concepteur.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Nettoyage des ressources utilisées.
      /// </summary>
      /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Code généré par le Concepteur Windows Form

      /// <summary>
      /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
      /// le contenu de cette méthode avec l'éditeur de code.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaisieMedecin));
         this.groupBoxMedecin = new System.Windows.Forms.GroupBox();
         this.groupBoxCoordonnees = new System.Windows.Forms.GroupBox();
         this.labelTelephone = new System.Windows.Forms.Label();
         this.labelVille = new System.Windows.Forms.Label();
         this.labelCP = new System.Windows.Forms.Label();
         this.labelAdresse = new System.Windows.Forms.Label();
         this.textBoxAdresse = new System.Windows.Forms.TextBox();
         this.textBoxCP = new System.Windows.Forms.TextBox();
         this.textBoxVille = new System.Windows.Forms.TextBox();
         this.textBoxTelephone = new System.Windows.Forms.TextBox();
         this.labelADELI = new System.Windows.Forms.Label();
         this.textBoxADELI = new System.Windows.Forms.TextBox();
         this.labelSpecialite = new System.Windows.Forms.Label();
         this.comboBoxSpecialite = new System.Windows.Forms.ComboBox();
         this.labelPrenom = new System.Windows.Forms.Label();
         this.textBoxPrenom = new System.Windows.Forms.TextBox();
         this.labelNom = new System.Windows.Forms.Label();
         this.textBoxNom = new System.Windows.Forms.TextBox();
         this.buttonAnnuler = new System.Windows.Forms.Button();
         this.buttonEnregistrer = new System.Windows.Forms.Button();
         this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
         this.groupBoxMedecin.SuspendLayout();
         this.groupBoxCoordonnees.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         this.SuspendLayout();
         // 
         // groupBoxMedecin
         // 
         this.groupBoxMedecin.Controls.Add(this.groupBoxCoordonnees);
         this.groupBoxMedecin.Controls.Add(this.labelADELI);
         this.groupBoxMedecin.Controls.Add(this.textBoxADELI);
         this.groupBoxMedecin.Controls.Add(this.labelSpecialite);
         this.groupBoxMedecin.Controls.Add(this.comboBoxSpecialite);
         this.groupBoxMedecin.Controls.Add(this.labelPrenom);
         this.groupBoxMedecin.Controls.Add(this.textBoxPrenom);
         this.groupBoxMedecin.Controls.Add(this.labelNom);
         this.groupBoxMedecin.Controls.Add(this.textBoxNom);
         this.groupBoxMedecin.Controls.Add(this.buttonAnnuler);
         this.groupBoxMedecin.Controls.Add(this.buttonEnregistrer);
         this.groupBoxMedecin.Location = new System.Drawing.Point(10, 4);
         this.groupBoxMedecin.Name = "groupBoxMedecin";
         this.groupBoxMedecin.Size = new System.Drawing.Size(513, 312);
         this.groupBoxMedecin.TabIndex = 1;
         this.groupBoxMedecin.TabStop = false;
         // 
         // groupBoxCoordonnees
         // 
         this.groupBoxCoordonnees.Controls.Add(this.labelTelephone);
         this.groupBoxCoordonnees.Controls.Add(this.labelVille);
         this.groupBoxCoordonnees.Controls.Add(this.labelCP);
         this.groupBoxCoordonnees.Controls.Add(this.labelAdresse);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxAdresse);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxCP);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxTelephone);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxVille);
         this.groupBoxCoordonnees.Location = new System.Drawing.Point(6, 128);
         this.groupBoxCoordonnees.Name = "groupBoxCoordonnees";
         this.groupBoxCoordonnees.Size = new System.Drawing.Size(501, 130);
         this.groupBoxCoordonnees.TabIndex = 4;
         this.groupBoxCoordonnees.TabStop = false;
         this.groupBoxCoordonnees.Text = "Coordonnées";
         // 
         // labelAdresse
         // 
         this.labelAdresse.AutoSize = true;
         this.labelAdresse.Location = new System.Drawing.Point(14, 26);
         this.labelAdresse.Name = "labelAdresse";
         this.labelAdresse.Size = new System.Drawing.Size(51, 13);
         this.labelAdresse.TabIndex = 26;
         this.labelAdresse.Text = "Adresse :";
         // 
         // textBoxAdresse
         // 
         this.textBoxAdresse.Location = new System.Drawing.Point(104, 23);
         this.textBoxAdresse.MaxLength = 60;
         this.textBoxAdresse.Multiline = true;
         this.textBoxAdresse.Name = "textBoxAdresse";
         this.textBoxAdresse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.textBoxAdresse.Size = new System.Drawing.Size(367, 40);
         this.textBoxAdresse.TabIndex = 0;
         // 
         // labelCP
         // 
         this.labelCP.AutoSize = true;
         this.labelCP.Location = new System.Drawing.Point(14, 72);
         this.labelCP.Name = "labelCP";
         this.labelCP.Size = new System.Drawing.Size(70, 13);
         this.labelCP.TabIndex = 27;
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
         // labelTelephone
         // 
         this.labelTelephone.AutoSize = true;
         this.labelTelephone.Location = new System.Drawing.Point(311, 72);
         this.labelTelephone.Name = "labelTelephone";
         this.labelTelephone.Size = new System.Drawing.Size(64, 13);
         this.labelTelephone.TabIndex = 29;
         this.labelTelephone.Text = "Téléphone :";
         // 
         // textBoxTelephone
         // 
         this.textBoxTelephone.Location = new System.Drawing.Point(381, 69);
         this.textBoxTelephone.MaxLength = 20;
         this.textBoxTelephone.Name = "textBoxTelephone";
         this.textBoxTelephone.Size = new System.Drawing.Size(90, 20);
         this.textBoxTelephone.TabIndex = 2;
         // 
         // labelVille
         // 
         this.labelVille.AutoSize = true;
         this.labelVille.Location = new System.Drawing.Point(14, 98);
         this.labelVille.Name = "labelVille";
         this.labelVille.Size = new System.Drawing.Size(32, 13);
         this.labelVille.TabIndex = 28;
         this.labelVille.Text = "Ville :";
         // 
         // textBoxVille
         // 
         this.textBoxVille.Location = new System.Drawing.Point(104, 95);
         this.textBoxVille.MaxLength = 30;
         this.textBoxVille.Name = "textBoxVille";
         this.textBoxVille.Size = new System.Drawing.Size(367, 20);
         this.textBoxVille.TabIndex = 3;
         // 
         // labelNom
         // 
         this.labelNom.AutoSize = true;
         this.labelNom.Location = new System.Drawing.Point(20, 23);
         this.labelNom.Name = "labelNom";
         this.labelNom.Size = new System.Drawing.Size(35, 13);
         this.labelNom.TabIndex = 30;
         this.labelNom.Text = "Nom :";
         // 
         // textBoxNom
         // 
         this.textBoxNom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textBoxNom.Location = new System.Drawing.Point(110, 20);
         this.textBoxNom.MaxLength = 50;
         this.textBoxNom.Name = "textBoxNom";
         this.textBoxNom.Size = new System.Drawing.Size(367, 20);
         this.textBoxNom.TabIndex = 0;
         // 
         // labelPrenom
         // 
         this.labelPrenom.AutoSize = true;
         this.labelPrenom.Location = new System.Drawing.Point(20, 49);
         this.labelPrenom.Name = "labelPrenom";
         this.labelPrenom.Size = new System.Drawing.Size(49, 13);
         this.labelPrenom.TabIndex = 31;
         this.labelPrenom.Text = "Prénom :";
         // 
         // textBoxPrenom
         // 
         this.textBoxPrenom.Location = new System.Drawing.Point(110, 46);
         this.textBoxPrenom.MaxLength = 50;
         this.textBoxPrenom.Name = "textBoxPrenom";
         this.textBoxPrenom.Size = new System.Drawing.Size(367, 20);
         this.textBoxPrenom.TabIndex = 1;
         // 
         // labelSpecialite
         // 
         this.labelSpecialite.AutoSize = true;
         this.labelSpecialite.Location = new System.Drawing.Point(20, 75);
         this.labelSpecialite.Name = "labelSpecialite";
         this.labelSpecialite.Size = new System.Drawing.Size(62, 13);
         this.labelSpecialite.TabIndex = 32;
         this.labelSpecialite.Text = "Spécialité :";
         // 
         // comboBoxSpecialite
         // 
         this.comboBoxSpecialite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxSpecialite.Location = new System.Drawing.Point(110, 72);
         this.comboBoxSpecialite.Name = "comboBoxSpecialite";
         this.comboBoxSpecialite.Size = new System.Drawing.Size(367, 21);
         this.comboBoxSpecialite.TabIndex = 2;
         // 
         // labelADELI
         // 
         this.labelADELI.AutoSize = true;
         this.labelADELI.Location = new System.Drawing.Point(20, 102);
         this.labelADELI.Name = "labelADELI";
         this.labelADELI.Size = new System.Drawing.Size(59, 13);
         this.labelADELI.TabIndex = 33;
         this.labelADELI.Text = "N° ADELI :";
         // 
         // textBoxADELI
         // 
         this.textBoxADELI.Location = new System.Drawing.Point(110, 99);
         this.textBoxADELI.MaxLength = 9;
         this.textBoxADELI.Name = "textBoxADELI";
         this.textBoxADELI.Size = new System.Drawing.Size(90, 20);
         this.textBoxADELI.TabIndex = 3;
         // 
         // buttonAnnuler
         // 
         this.buttonAnnuler.Location = new System.Drawing.Point(258, 270);
         this.buttonAnnuler.Name = "buttonAnnuler";
         this.buttonAnnuler.Size = new System.Drawing.Size(75, 31);
         this.buttonAnnuler.TabIndex = 6;
         this.buttonAnnuler.Text = "&Annuler";
         this.buttonAnnuler.UseVisualStyleBackColor = true;
         this.buttonAnnuler.Click += new System.EventHandler(this.buttonAnnuler_Click);
         // 
         // buttonEnregistrer
         // 
         this.buttonEnregistrer.Location = new System.Drawing.Point(182, 270);
         this.buttonEnregistrer.Name = "buttonEnregistrer";
         this.buttonEnregistrer.Size = new System.Drawing.Size(75, 31);
         this.buttonEnregistrer.TabIndex = 5;
         this.buttonEnregistrer.Text = "&Enregistrer";
         this.buttonEnregistrer.UseVisualStyleBackColor = true;
         this.buttonEnregistrer.Click += new System.EventHandler(this.buttonEnregistrer_Click);
         // 
         // errorProvider
         // 
         this.errorProvider.ContainerControl = this;
         // 
         // FormSaisieMedecin
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(534, 326);
         this.Controls.Add(this.groupBoxMedecin);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormSaisieMedecin";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "ConsulteurPdT - Ajout de médecin";
         this.groupBoxMedecin.ResumeLayout(false);
         this.groupBoxMedecin.PerformLayout();
         this.groupBoxCoordonnees.ResumeLayout(false);
         this.groupBoxCoordonnees.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
      private System.Windows.Forms.GroupBox groupBoxMedecin;
      private System.Windows.Forms.GroupBox groupBoxCoordonnees;
      private System.Windows.Forms.Label labelTelephone;
      private System.Windows.Forms.Label labelVille;
      private System.Windows.Forms.Label labelCP;
      private System.Windows.Forms.Label labelAdresse;
      private System.Windows.Forms.TextBox textBoxAdresse;
      private System.Windows.Forms.TextBox textBoxCP;
      private System.Windows.Forms.TextBox textBoxVille;
      private System.Windows.Forms.TextBox textBoxTelephone;
      private System.Windows.Forms.Label labelADELI;
      private System.Windows.Forms.TextBox textBoxADELI;
      private System.Windows.Forms.Label labelSpecialite;
      private System.Windows.Forms.ComboBox comboBoxSpecialite;
      private System.Windows.Forms.Label labelPrenom;
      private System.Windows.Forms.TextBox textBoxPrenom;
      private System.Windows.Forms.Label labelNom;
      private System.Windows.Forms.TextBox textBoxNom;
      private System.Windows.Forms.Button buttonAnnuler;
      private System.Windows.Forms.Button buttonEnregistrer;
      private System.Windows.Forms.ErrorProvider errorProvider;

   }
}
