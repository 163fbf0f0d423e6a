namespace Consulteur_PdT.IHM.Caisses {
   partial class FormSaisieCaisse {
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaisieCaisse));
         this.groupBoxCaisse = new System.Windows.Forms.GroupBox();
         this.groupBoxCoordonnees = new System.Windows.Forms.GroupBox();
         this.labelFax = new System.Windows.Forms.Label();
         this.textBoxFax = new System.Windows.Forms.TextBox();
         this.labelCedex = new System.Windows.Forms.Label();
         this.textBoxCedex = new System.Windows.Forms.TextBox();
         this.labelTelephone = new System.Windows.Forms.Label();
         this.labelVille = new System.Windows.Forms.Label();
         this.labelCP = new System.Windows.Forms.Label();
         this.labelAdresse1 = new System.Windows.Forms.Label();
         this.labelNomRegime = new System.Windows.Forms.Label();
         this.labelNomCaisseCentre = new System.Windows.Forms.Label();
         this.textBoxAdresse1 = new System.Windows.Forms.TextBox();
         this.textBoxCP = new System.Windows.Forms.TextBox();
         this.textBoxVille = new System.Windows.Forms.TextBox();
         this.textBoxTelephone = new System.Windows.Forms.TextBox();
         this.textBoxNomRegime = new System.Windows.Forms.TextBox();
         this.textBoxNomCaisseCentre = new System.Windows.Forms.TextBox();
         this.labelCommentaires = new System.Windows.Forms.Label();
         this.textBoxCommentaires = new System.Windows.Forms.TextBox();
         this.labelCentre = new System.Windows.Forms.Label();
         this.textBoxCentre = new System.Windows.Forms.TextBox();
         this.labelCaisse = new System.Windows.Forms.Label();
         this.textBoxCaisse = new System.Windows.Forms.TextBox();
         this.labelRegime = new System.Windows.Forms.Label();
         this.textBoxRegime = new System.Windows.Forms.TextBox();
         this.buttonAnnuler = new System.Windows.Forms.Button();
         this.buttonEnregistrer = new System.Windows.Forms.Button();
         this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
         this.groupBoxCaisse.SuspendLayout();
         this.groupBoxCoordonnees.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         this.SuspendLayout();
         // 
         // groupBoxCaisse
         // 
         this.groupBoxCaisse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.groupBoxCaisse.Controls.Add(this.groupBoxCoordonnees);
         this.groupBoxCaisse.Controls.Add(this.labelCommentaires);
         this.groupBoxCaisse.Controls.Add(this.textBoxCommentaires);
         this.groupBoxCaisse.Controls.Add(this.labelCentre);
         this.groupBoxCaisse.Controls.Add(this.textBoxCentre);
         this.groupBoxCaisse.Controls.Add(this.labelCaisse);
         this.groupBoxCaisse.Controls.Add(this.textBoxCaisse);
         this.groupBoxCaisse.Controls.Add(this.labelRegime);
         this.groupBoxCaisse.Controls.Add(this.textBoxRegime);
         this.groupBoxCaisse.Controls.Add(this.buttonAnnuler);
         this.groupBoxCaisse.Controls.Add(this.buttonEnregistrer);
         this.groupBoxCaisse.Location = new System.Drawing.Point(10, 4);
         this.groupBoxCaisse.Name = "groupBoxCaisse";
         this.groupBoxCaisse.Size = new System.Drawing.Size(513, 427);
         this.groupBoxCaisse.TabIndex = 1;
         this.groupBoxCaisse.TabStop = false;
         // 
         // groupBoxCoordonnees
         // 
         this.groupBoxCoordonnees.Controls.Add(this.labelFax);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxFax);
         this.groupBoxCoordonnees.Controls.Add(this.labelCedex);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxCedex);
         this.groupBoxCoordonnees.Controls.Add(this.labelTelephone);
         this.groupBoxCoordonnees.Controls.Add(this.labelVille);
         this.groupBoxCoordonnees.Controls.Add(this.labelCP);
         this.groupBoxCoordonnees.Controls.Add(this.labelAdresse1);
         this.groupBoxCoordonnees.Controls.Add(this.labelNomRegime);
         this.groupBoxCoordonnees.Controls.Add(this.labelNomCaisseCentre);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxAdresse1);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxCP);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxVille);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxTelephone);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxNomRegime);
         this.groupBoxCoordonnees.Controls.Add(this.textBoxNomCaisseCentre);
         this.groupBoxCoordonnees.Location = new System.Drawing.Point(6, 53);
         this.groupBoxCoordonnees.Name = "groupBoxCoordonnees";
         this.groupBoxCoordonnees.Size = new System.Drawing.Size(501, 237);
         this.groupBoxCoordonnees.TabIndex = 3;
         this.groupBoxCoordonnees.TabStop = false;
         this.groupBoxCoordonnees.Text = "Coordonnées";
         // 
         // labelFax
         // 
         this.labelFax.AutoSize = true;
         this.labelFax.Location = new System.Drawing.Point(14, 196);
         this.labelFax.Name = "labelFax";
         this.labelFax.Size = new System.Drawing.Size(30, 13);
         this.labelFax.TabIndex = 35;
         this.labelFax.Text = "Fax :";
         // 
         // textBoxFax
         // 
         this.textBoxFax.Location = new System.Drawing.Point(104, 193);
         this.textBoxFax.MaxLength = 20;
         this.textBoxFax.Name = "textBoxFax";
         this.textBoxFax.Size = new System.Drawing.Size(90, 20);
         this.textBoxFax.TabIndex = 8;
         // 
         // labelCedex
         // 
         this.labelCedex.AutoSize = true;
         this.labelCedex.Location = new System.Drawing.Point(171, 144);
         this.labelCedex.Name = "labelCedex";
         this.labelCedex.Size = new System.Drawing.Size(43, 13);
         this.labelCedex.TabIndex = 31;
         this.labelCedex.Text = "Cedex :";
         // 
         // textBoxCedex
         // 
         this.textBoxCedex.Location = new System.Drawing.Point(220, 141);
         this.textBoxCedex.MaxLength = 9;
         this.textBoxCedex.Name = "textBoxCedex";
         this.textBoxCedex.Size = new System.Drawing.Size(88, 20);
         this.textBoxCedex.TabIndex = 5;
         // 
         // labelTelephone
         // 
         this.labelTelephone.AutoSize = true;
         this.labelTelephone.Location = new System.Drawing.Point(311, 144);
         this.labelTelephone.Name = "labelTelephone";
         this.labelTelephone.Size = new System.Drawing.Size(64, 13);
         this.labelTelephone.TabIndex = 29;
         this.labelTelephone.Text = "Téléphone :";
         // 
         // labelVille
         // 
         this.labelVille.AutoSize = true;
         this.labelVille.Location = new System.Drawing.Point(14, 170);
         this.labelVille.Name = "labelVille";
         this.labelVille.Size = new System.Drawing.Size(32, 13);
         this.labelVille.TabIndex = 28;
         this.labelVille.Text = "Ville :";
         // 
         // labelCP
         // 
         this.labelCP.AutoSize = true;
         this.labelCP.Location = new System.Drawing.Point(14, 144);
         this.labelCP.Name = "labelCP";
         this.labelCP.Size = new System.Drawing.Size(70, 13);
         this.labelCP.TabIndex = 27;
         this.labelCP.Text = "Code Postal :";
         // 
         // labelAdresse1
         // 
         this.labelAdresse1.AutoSize = true;
         this.labelAdresse1.Location = new System.Drawing.Point(13, 98);
         this.labelAdresse1.Name = "labelAdresse1";
         this.labelAdresse1.Size = new System.Drawing.Size(51, 13);
         this.labelAdresse1.TabIndex = 26;
         this.labelAdresse1.Text = "Adresse :";
         // 
         // labelNomRegime
         // 
         this.labelNomRegime.AutoSize = true;
         this.labelNomRegime.Location = new System.Drawing.Point(14, 26);
         this.labelNomRegime.Name = "labelNomRegime";
         this.labelNomRegime.Size = new System.Drawing.Size(84, 13);
         this.labelNomRegime.TabIndex = 25;
         this.labelNomRegime.Text = "Nom du régime :";
         // 
         // labelNomCaisseCentre
         // 
         this.labelNomCaisseCentre.AutoSize = true;
         this.labelNomCaisseCentre.Location = new System.Drawing.Point(13, 52);
         this.labelNomCaisseCentre.Name = "labelNomCaisseCentre";
         this.labelNomCaisseCentre.Size = new System.Drawing.Size(88, 26);
         this.labelNomCaisseCentre.TabIndex = 24;
         this.labelNomCaisseCentre.Text = "Nom de la caisse\r\nou du centre :";
         // 
         // textBoxAdresse1
         // 
         this.textBoxAdresse1.Location = new System.Drawing.Point(104, 95);
         this.textBoxAdresse1.MaxLength = 60;
         this.textBoxAdresse1.Multiline = true;
         this.textBoxAdresse1.Name = "textBoxAdresse1";
         this.textBoxAdresse1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.textBoxAdresse1.Size = new System.Drawing.Size(367, 40);
         this.textBoxAdresse1.TabIndex = 2;
         // 
         // textBoxCP
         // 
         this.textBoxCP.Location = new System.Drawing.Point(104, 141);
         this.textBoxCP.MaxLength = 5;
         this.textBoxCP.Name = "textBoxCP";
         this.textBoxCP.Size = new System.Drawing.Size(64, 20);
         this.textBoxCP.TabIndex = 4;
         // 
         // textBoxVille
         // 
         this.textBoxVille.Location = new System.Drawing.Point(104, 167);
         this.textBoxVille.MaxLength = 30;
         this.textBoxVille.Name = "textBoxVille";
         this.textBoxVille.Size = new System.Drawing.Size(367, 20);
         this.textBoxVille.TabIndex = 7;
         // 
         // textBoxTelephone
         // 
         this.textBoxTelephone.Location = new System.Drawing.Point(381, 141);
         this.textBoxTelephone.MaxLength = 20;
         this.textBoxTelephone.Name = "textBoxTelephone";
         this.textBoxTelephone.Size = new System.Drawing.Size(90, 20);
         this.textBoxTelephone.TabIndex = 6;
         // 
         // textBoxNomRegime
         // 
         this.textBoxNomRegime.Cursor = System.Windows.Forms.Cursors.IBeam;
         this.textBoxNomRegime.Location = new System.Drawing.Point(104, 23);
         this.textBoxNomRegime.MaxLength = 50;
         this.textBoxNomRegime.Name = "textBoxNomRegime";
         this.textBoxNomRegime.Size = new System.Drawing.Size(367, 20);
         this.textBoxNomRegime.TabIndex = 0;
         // 
         // textBoxNomCaisseCentre
         // 
         this.textBoxNomCaisseCentre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textBoxNomCaisseCentre.Cursor = System.Windows.Forms.Cursors.IBeam;
         this.textBoxNomCaisseCentre.Location = new System.Drawing.Point(104, 49);
         this.textBoxNomCaisseCentre.MaxLength = 65;
         this.textBoxNomCaisseCentre.Multiline = true;
         this.textBoxNomCaisseCentre.Name = "textBoxNomCaisseCentre";
         this.textBoxNomCaisseCentre.Size = new System.Drawing.Size(367, 40);
         this.textBoxNomCaisseCentre.TabIndex = 1;
         this.textBoxNomCaisseCentre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NoEnter);
         // 
         // labelCommentaires
         // 
         this.labelCommentaires.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.labelCommentaires.AutoSize = true;
         this.labelCommentaires.Location = new System.Drawing.Point(19, 301);
         this.labelCommentaires.Name = "labelCommentaires";
         this.labelCommentaires.Size = new System.Drawing.Size(79, 13);
         this.labelCommentaires.TabIndex = 39;
         this.labelCommentaires.Text = "Commentaires :";
         // 
         // textBoxCommentaires
         // 
         this.textBoxCommentaires.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.textBoxCommentaires.Location = new System.Drawing.Point(22, 317);
         this.textBoxCommentaires.MaxLength = 100;
         this.textBoxCommentaires.Multiline = true;
         this.textBoxCommentaires.Name = "textBoxCommentaires";
         this.textBoxCommentaires.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.textBoxCommentaires.Size = new System.Drawing.Size(455, 60);
         this.textBoxCommentaires.TabIndex = 4;
         // 
         // labelCentre
         // 
         this.labelCentre.AutoSize = true;
         this.labelCentre.Location = new System.Drawing.Point(298, 27);
         this.labelCentre.Name = "labelCentre";
         this.labelCentre.Size = new System.Drawing.Size(44, 13);
         this.labelCentre.TabIndex = 37;
         this.labelCentre.Text = "Centre :";
         // 
         // textBoxCentre
         // 
         this.textBoxCentre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textBoxCentre.Location = new System.Drawing.Point(348, 24);
         this.textBoxCentre.MaxLength = 4;
         this.textBoxCentre.Name = "textBoxCentre";
         this.textBoxCentre.Size = new System.Drawing.Size(48, 20);
         this.textBoxCentre.TabIndex = 2;
         this.textBoxCentre.ReadOnlyChanged += new System.EventHandler(this.textBoxRegime_ReadOnlyChanged);
         // 
         // labelCaisse
         // 
         this.labelCaisse.AutoSize = true;
         this.labelCaisse.Location = new System.Drawing.Point(195, 27);
         this.labelCaisse.Name = "labelCaisse";
         this.labelCaisse.Size = new System.Drawing.Size(44, 13);
         this.labelCaisse.TabIndex = 35;
         this.labelCaisse.Text = "Caisse :";
         // 
         // textBoxCaisse
         // 
         this.textBoxCaisse.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textBoxCaisse.Location = new System.Drawing.Point(245, 24);
         this.textBoxCaisse.MaxLength = 3;
         this.textBoxCaisse.Name = "textBoxCaisse";
         this.textBoxCaisse.Size = new System.Drawing.Size(25, 20);
         this.textBoxCaisse.TabIndex = 1;
         this.textBoxCaisse.ReadOnlyChanged += new System.EventHandler(this.textBoxRegime_ReadOnlyChanged);
         // 
         // labelRegime
         // 
         this.labelRegime.AutoSize = true;
         this.labelRegime.Location = new System.Drawing.Point(99, 27);
         this.labelRegime.Name = "labelRegime";
         this.labelRegime.Size = new System.Drawing.Size(49, 13);
         this.labelRegime.TabIndex = 33;
         this.labelRegime.Text = "Régime :";
         // 
         // textBoxRegime
         // 
         this.textBoxRegime.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textBoxRegime.Location = new System.Drawing.Point(154, 24);
         this.textBoxRegime.MaxLength = 2;
         this.textBoxRegime.Name = "textBoxRegime";
         this.textBoxRegime.Size = new System.Drawing.Size(20, 20);
         this.textBoxRegime.TabIndex = 0;
         this.textBoxRegime.ReadOnlyChanged += new System.EventHandler(this.textBoxRegime_ReadOnlyChanged);
         // 
         // buttonAnnuler
         // 
         this.buttonAnnuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonAnnuler.Location = new System.Drawing.Point(258, 386);
         this.buttonAnnuler.Name = "buttonAnnuler";
         this.buttonAnnuler.Size = new System.Drawing.Size(75, 31);
         this.buttonAnnuler.TabIndex = 6;
         this.buttonAnnuler.Text = "&Annuler";
         this.buttonAnnuler.UseVisualStyleBackColor = true;
         this.buttonAnnuler.Click += new System.EventHandler(this.buttonAnnuler_Click);
         // 
         // buttonEnregistrer
         // 
         this.buttonEnregistrer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.buttonEnregistrer.Location = new System.Drawing.Point(182, 386);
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
         // FormSaisieCaisse
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(534, 443);
         this.Controls.Add(this.groupBoxCaisse);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormSaisieCaisse";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Caisse";
         this.groupBoxCaisse.ResumeLayout(false);
         this.groupBoxCaisse.PerformLayout();
         this.groupBoxCoordonnees.ResumeLayout(false);
         this.groupBoxCoordonnees.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
      private System.Windows.Forms.GroupBox groupBoxCaisse;
      private System.Windows.Forms.Label labelCedex;
      private System.Windows.Forms.TextBox textBoxCedex;
      private System.Windows.Forms.Label labelTelephone;
      private System.Windows.Forms.Label labelVille;
      private System.Windows.Forms.Label labelCP;
      private System.Windows.Forms.Label labelAdresse1;
      private System.Windows.Forms.Label labelNomRegime;
      private System.Windows.Forms.Label labelNomCaisseCentre;
      private System.Windows.Forms.Button buttonAnnuler;
      private System.Windows.Forms.Button buttonEnregistrer;
      private System.Windows.Forms.TextBox textBoxAdresse1;
      private System.Windows.Forms.TextBox textBoxCP;
      private System.Windows.Forms.TextBox textBoxVille;
      private System.Windows.Forms.TextBox textBoxTelephone;
      private System.Windows.Forms.TextBox textBoxNomRegime;
      private System.Windows.Forms.TextBox textBoxNomCaisseCentre;
      private System.Windows.Forms.Label labelCentre;
      private System.Windows.Forms.TextBox textBoxCentre;
      private System.Windows.Forms.Label labelCaisse;
      private System.Windows.Forms.TextBox textBoxCaisse;
      private System.Windows.Forms.Label labelRegime;
      private System.Windows.Forms.TextBox textBoxRegime;
      private System.Windows.Forms.Label labelCommentaires;
      private System.Windows.Forms.TextBox textBoxCommentaires;
      private System.Windows.Forms.GroupBox groupBoxCoordonnees;
      private System.Windows.Forms.Label labelFax;
      private System.Windows.Forms.TextBox textBoxFax;
      private System.Windows.Forms.ErrorProvider errorProvider;

   }
}
