namespace Consulteur_PdT.IHM.Mutuelles {
   partial class FormSaisieMutuelle {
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaisieMutuelle));
         this.groupBoxMutuelle = new System.Windows.Forms.GroupBox();
         this.groupBoxCoordonnees = new System.Windows.Forms.GroupBox();
         this.labelCedex = new System.Windows.Forms.Label();
         this.textBoxCedex = new System.Windows.Forms.TextBox();
         this.labelTelephone = new System.Windows.Forms.Label();
         this.labelVille = new System.Windows.Forms.Label();
         this.labelCP = new System.Windows.Forms.Label();
         this.labelAdresse = new System.Windows.Forms.Label();
         this.textBoxAdresse = new System.Windows.Forms.TextBox();
         this.textBoxCP = new System.Windows.Forms.TextBox();
         this.textBoxVille = new System.Windows.Forms.TextBox();
         this.textBoxTelephone = new System.Windows.Forms.TextBox();
         this.labelNom = new System.Windows.Forms.Label();
         this.textBoxNom = new System.Windows.Forms.TextBox();
         this.labelNumero = new System.Windows.Forms.Label();
         this.textBoxNumero = new System.Windows.Forms.TextBox();
         this.buttonAnnuler = new System.Windows.Forms.Button();
         this.buttonEnregistrer = new System.Windows.Forms.Button();
         this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
         this.groupBoxMutuelle.SuspendLayout();
         this.groupBoxCoordonnees.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         this.SuspendLayout();
         // 
         // groupBoxMutuelle
         // 
         this.groupBoxMutuelle.Controls.Add(this.groupBoxCoordonnees);
         this.groupBoxMutuelle.Controls.Add(this.labelNom);
         this.groupBoxMutuelle.Controls.Add(this.textBoxNom);
         this.groupBoxMutuelle.Controls.Add(this.labelNumero);
         this.groupBoxMutuelle.Controls.Add(this.textBoxNumero);
         this.groupBoxMutuelle.Controls.Add(this.buttonAnnuler);
         this.groupBoxMutuelle.Controls.Add(this.buttonEnregistrer);
         this.groupBoxMutuelle.Location = new System.Drawing.Point(10, 4);
         this.groupBoxMutuelle.Name = "groupBoxMutuelle";
         this.groupBoxMutuelle.Size = new System.Drawing.Size(513, 260);
         this.groupBoxMutuelle.TabIndex = 1;
         this.groupBoxMutuelle.TabStop = false;
         // 
         // groupBoxCoordonnees
         // 
         this.groupBoxCoordonnees.Controls.Add(this.labelCedex);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxCedex);
         this.groupBoxCoordonnees.Controls.Add(this.labelTelephone);
         this.groupBoxCoordonnees.Controls.Add(this.labelVille);
         this.groupBoxCoordonnees.Controls.Add(this.labelCP);
         this.groupBoxCoordonnees.Controls.Add(this.labelAdresse);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxAdresse);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxCP);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxTelephone);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxVille);
         this.groupBoxCoordonnees.Location = new System.Drawing.Point(6, 76);
         this.groupBoxCoordonnees.Name = "groupBoxCoordonnees";
         this.groupBoxCoordonnees.Size = new System.Drawing.Size(501, 130);
         this.groupBoxCoordonnees.TabIndex = 2;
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
         // labelCedex
         // 
         this.labelCedex.AutoSize = true;
         this.labelCedex.Location = new System.Drawing.Point(171, 72);
         this.labelCedex.Name = "labelCedex";
         this.labelCedex.Size = new System.Drawing.Size(43, 13);
         this.labelCedex.TabIndex = 31;
         this.labelCedex.Text = "Cedex :";
         // 
         // textBoxCedex
         // 
         this.textBoxCedex.Location = new System.Drawing.Point(220, 69);
         this.textBoxCedex.MaxLength = 9;
         this.textBoxCedex.Name = "textBoxCedex";
         this.textBoxCedex.Size = new System.Drawing.Size(88, 20);
         this.textBoxCedex.TabIndex = 2;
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
         this.textBoxTelephone.TabIndex = 3;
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
         this.textBoxVille.TabIndex = 4;
         // 
         // labelNumero
         // 
         this.labelNumero.AutoSize = true;
         this.labelNumero.Location = new System.Drawing.Point(20, 23);
         this.labelNumero.Name = "labelNumero";
         this.labelNumero.Size = new System.Drawing.Size(50, 13);
         this.labelNumero.TabIndex = 30;
         this.labelNumero.Text = "Numéro :";
         // 
         // textBoxNumero
         // 
         this.textBoxNumero.Location = new System.Drawing.Point(110, 20);
         this.textBoxNumero.MaxLength = 10;
         this.textBoxNumero.Name = "textBoxNumero";
         this.textBoxNumero.Size = new System.Drawing.Size(90, 20);
         this.textBoxNumero.TabIndex = 0;
         // 
         // labelNom
         // 
         this.labelNom.AutoSize = true;
         this.labelNom.Location = new System.Drawing.Point(20, 49);
         this.labelNom.Name = "labelNom";
         this.labelNom.Size = new System.Drawing.Size(35, 13);
         this.labelNom.TabIndex = 31;
         this.labelNom.Text = "Nom :";
         // 
         // textBoxNom
         // 
         this.textBoxNom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textBoxNom.Location = new System.Drawing.Point(110, 46);
         this.textBoxNom.MaxLength = 50;
         this.textBoxNom.Name = "textBoxNom";
         this.textBoxNom.Size = new System.Drawing.Size(367, 20);
         this.textBoxNom.TabIndex = 1;
         // 
         // buttonAnnuler
         // 
         this.buttonAnnuler.Location = new System.Drawing.Point(258, 218);
         this.buttonAnnuler.Name = "buttonAnnuler";
         this.buttonAnnuler.Size = new System.Drawing.Size(75, 31);
         this.buttonAnnuler.TabIndex = 4;
         this.buttonAnnuler.Text = "&Annuler";
         this.buttonAnnuler.UseVisualStyleBackColor = true;
         this.buttonAnnuler.Click += new System.EventHandler(this.buttonAnnuler_Click);
         // 
         // buttonEnregistrer
         // 
         this.buttonEnregistrer.Location = new System.Drawing.Point(182, 218);
         this.buttonEnregistrer.Name = "buttonEnregistrer";
         this.buttonEnregistrer.Size = new System.Drawing.Size(75, 31);
         this.buttonEnregistrer.TabIndex = 3;
         this.buttonEnregistrer.Text = "&Enregistrer";
         this.buttonEnregistrer.UseVisualStyleBackColor = true;
         this.buttonEnregistrer.Click += new System.EventHandler(this.buttonEnregistrer_Click);
         // 
         // errorProvider
         // 
         this.errorProvider.ContainerControl = this;
         // 
         // FormSaisieMutuelle
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(534, 274);
         this.Controls.Add(this.groupBoxMutuelle);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormSaisieMutuelle";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "ConsulteurPdT - Ajout de mutuelle";
         this.groupBoxMutuelle.ResumeLayout(false);
         this.groupBoxMutuelle.PerformLayout();
         this.groupBoxCoordonnees.ResumeLayout(false);
         this.groupBoxCoordonnees.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
      private System.Windows.Forms.GroupBox groupBoxMutuelle;
      private System.Windows.Forms.GroupBox groupBoxCoordonnees;
      private System.Windows.Forms.Label labelCedex;
      private System.Windows.Forms.TextBox textBoxCedex;
      private System.Windows.Forms.Label labelTelephone;
      private System.Windows.Forms.Label labelVille;
      private System.Windows.Forms.Label labelCP;
      private System.Windows.Forms.Label labelAdresse;
      private System.Windows.Forms.TextBox textBoxAdresse;
      private System.Windows.Forms.TextBox textBoxCP;
      private System.Windows.Forms.TextBox textBoxVille;
      private System.Windows.Forms.TextBox textBoxTelephone;
      private System.Windows.Forms.Label labelNom;
      private System.Windows.Forms.TextBox textBoxNom;
      private System.Windows.Forms.Label labelNumero;
      private System.Windows.Forms.TextBox textBoxNumero;
      private System.Windows.Forms.Button buttonAnnuler;
      private System.Windows.Forms.Button buttonEnregistrer;
      private System.Windows.Forms.ErrorProvider errorProvider;

   }
}
