namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC {
    partial class UserControlAMC_AMC {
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.groupBoxDonneesSupplementaires = new System.Windows.Forms.GroupBox();
            this.textBoxHote = new System.Windows.Forms.TextBox();
            this.textBoxNomDeDomaine = new System.Windows.Forms.TextBox();
            this.labelHoteNomDeDomaine = new System.Windows.Forms.Label();
            this.textBoxRoutageFlux = new System.Windows.Forms.TextBox();
            this.labelRoutageFlux = new System.Windows.Forms.Label();
            this.buttonDetailsNumeroComplementaire = new System.Windows.Forms.Button();
            this.textBoxNumeroComplementaireEDI = new System.Windows.Forms.TextBox();
            this.labelNumeroComplementaireEDI = new System.Windows.Forms.Label();
            this.textBoxNumeroAdherent = new System.Windows.Forms.TextBox();
            this.labelNumeroAdherent = new System.Windows.Forms.Label();
            this.textBoxIndicateurTraitement = new System.Windows.Forms.TextBox();
            this.textBoxServiceAssocie = new System.Windows.Forms.TextBox();
            this.textBoxTypeServicesAssocies = new System.Windows.Forms.TextBox();
            this.textBoxCodeAiguillageSTS = new System.Windows.Forms.TextBox();
            this.labelIndicateurTraitement = new System.Windows.Forms.Label();
            this.labelServiceAssocie = new System.Windows.Forms.Label();
            this.labelTypeServicesAssocies = new System.Windows.Forms.Label();
            this.labelCodeAiguillageSTS = new System.Windows.Forms.Label();
            this.userControlIdentificationMutuelle = new Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.UserControlIdentificationMutuelle();
            this.userControlPeriodeDeDroitsMutuelle = new Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC.UserControlPeriodeDeDroits();
            this.userControlPeriodeDeDroitsCMU = new Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC.UserControlPeriodeDeDroits();
            this.groupBoxDonneesSupplementaires.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDonneesSupplementaires
            // 
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxHote);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxNomDeDomaine);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelHoteNomDeDomaine);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxRoutageFlux);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelRoutageFlux);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.buttonDetailsNumeroComplementaire);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxNumeroComplementaireEDI);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelNumeroComplementaireEDI);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxNumeroAdherent);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelNumeroAdherent);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxIndicateurTraitement);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxServiceAssocie);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxTypeServicesAssocies);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxCodeAiguillageSTS);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelIndicateurTraitement);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelServiceAssocie);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelTypeServicesAssocies);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelCodeAiguillageSTS);
            this.groupBoxDonneesSupplementaires.Location = new System.Drawing.Point(346, 206);
            this.groupBoxDonneesSupplementaires.Name = "groupBoxDonneesSupplementaires";
            this.groupBoxDonneesSupplementaires.Size = new System.Drawing.Size(430, 311);
            this.groupBoxDonneesSupplementaires.TabIndex = 7;
            this.groupBoxDonneesSupplementaires.TabStop = false;
            this.groupBoxDonneesSupplementaires.Text = "Données supplémentaires";
            // 
            // textBoxHote
            // 
            this.textBoxHote.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxHote.Location = new System.Drawing.Point(155, 279);
            this.textBoxHote.MaxLength = 3;
            this.textBoxHote.Name = "textBoxHote";
            this.textBoxHote.ReadOnly = true;
            this.textBoxHote.Size = new System.Drawing.Size(66, 20);
            this.textBoxHote.TabIndex = 8;
            this.textBoxHote.ReadOnlyChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_ReadOnlyChanged);
            this.textBoxHote.TextChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_TextChanged);
            // 
            // textBoxNomDeDomaine
            // 
            this.textBoxNomDeDomaine.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxNomDeDomaine.Location = new System.Drawing.Point(227, 279);
            this.textBoxNomDeDomaine.MaxLength = 20;
            this.textBoxNomDeDomaine.Name = "textBoxNomDeDomaine";
            this.textBoxNomDeDomaine.ReadOnly = true;
            this.textBoxNomDeDomaine.Size = new System.Drawing.Size(197, 20);
            this.textBoxNomDeDomaine.TabIndex = 9;
            this.textBoxNomDeDomaine.ReadOnlyChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_ReadOnlyChanged);
            this.textBoxNomDeDomaine.TextChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_TextChanged);
            // 
            // labelHoteNomDeDomaine
            // 
            this.labelHoteNomDeDomaine.AutoSize = true;
            this.labelHoteNomDeDomaine.Location = new System.Drawing.Point(6, 282);
            this.labelHoteNomDeDomaine.Name = "labelHoteNomDeDomaine";
            this.labelHoteNomDeDomaine.Size = new System.Drawing.Size(127, 13);
            this.labelHoteNomDeDomaine.TabIndex = 16;
            this.labelHoteNomDeDomaine.Text = "Hôte / Nom de domaine :";
            // 
            // textBoxRoutageFlux
            // 
            this.textBoxRoutageFlux.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxRoutageFlux.Location = new System.Drawing.Point(155, 253);
            this.textBoxRoutageFlux.MaxLength = 44;
            this.textBoxRoutageFlux.Name = "textBoxRoutageFlux";
            this.textBoxRoutageFlux.ReadOnly = true;
            this.textBoxRoutageFlux.Size = new System.Drawing.Size(269, 20);
            this.textBoxRoutageFlux.TabIndex = 7;
            this.textBoxRoutageFlux.ReadOnlyChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_ReadOnlyChanged);
            this.textBoxRoutageFlux.TextChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_TextChanged);
            // 
            // labelRoutageFlux
            // 
            this.labelRoutageFlux.AutoSize = true;
            this.labelRoutageFlux.Location = new System.Drawing.Point(6, 256);
            this.labelRoutageFlux.Name = "labelRoutageFlux";
            this.labelRoutageFlux.Size = new System.Drawing.Size(93, 13);
            this.labelRoutageFlux.TabIndex = 14;
            this.labelRoutageFlux.Text = "Routage des flux :";
            // 
            // buttonDetailsNumeroComplementaire
            // 
            this.buttonDetailsNumeroComplementaire.Location = new System.Drawing.Point(385, 17);
            this.buttonDetailsNumeroComplementaire.Name = "buttonDetailsNumeroComplementaire";
            this.buttonDetailsNumeroComplementaire.Size = new System.Drawing.Size(39, 31);
            this.buttonDetailsNumeroComplementaire.TabIndex = 1;
            this.buttonDetailsNumeroComplementaire.Text = "...";
            this.buttonDetailsNumeroComplementaire.UseVisualStyleBackColor = true;
            this.buttonDetailsNumeroComplementaire.Click += new System.EventHandler(this.buttonDetailsNumeroComplementaire_Click);
            // 
            // textBoxNumeroComplementaireEDI
            // 
            this.textBoxNumeroComplementaireEDI.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxNumeroComplementaireEDI.Location = new System.Drawing.Point(155, 23);
            this.textBoxNumeroComplementaireEDI.MaxLength = 17;
            this.textBoxNumeroComplementaireEDI.Name = "textBoxNumeroComplementaireEDI";
            this.textBoxNumeroComplementaireEDI.ReadOnly = true;
            this.textBoxNumeroComplementaireEDI.Size = new System.Drawing.Size(225, 20);
            this.textBoxNumeroComplementaireEDI.TabIndex = 0;
            this.textBoxNumeroComplementaireEDI.ReadOnlyChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_ReadOnlyChanged);
            this.textBoxNumeroComplementaireEDI.TextChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_TextChanged);
            // 
            // labelNumeroComplementaireEDI
            // 
            this.labelNumeroComplementaireEDI.AutoSize = true;
            this.labelNumeroComplementaireEDI.Location = new System.Drawing.Point(6, 26);
            this.labelNumeroComplementaireEDI.Name = "labelNumeroComplementaireEDI";
            this.labelNumeroComplementaireEDI.Size = new System.Drawing.Size(138, 13);
            this.labelNumeroComplementaireEDI.TabIndex = 11;
            this.labelNumeroComplementaireEDI.Text = "N° de complémentaire EDI :";
            // 
            // textBoxNumeroAdherent
            // 
            this.textBoxNumeroAdherent.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxNumeroAdherent.Location = new System.Drawing.Point(155, 50);
            this.textBoxNumeroAdherent.MaxLength = 8;
            this.textBoxNumeroAdherent.Name = "textBoxNumeroAdherent";
            this.textBoxNumeroAdherent.ReadOnly = true;
            this.textBoxNumeroAdherent.Size = new System.Drawing.Size(269, 20);
            this.textBoxNumeroAdherent.TabIndex = 2;
            this.textBoxNumeroAdherent.ReadOnlyChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_ReadOnlyChanged);
            this.textBoxNumeroAdherent.TextChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_TextChanged);
            // 
            // labelNumeroAdherent
            // 
            this.labelNumeroAdherent.AutoSize = true;
            this.labelNumeroAdherent.Location = new System.Drawing.Point(6, 53);
            this.labelNumeroAdherent.Name = "labelNumeroAdherent";
            this.labelNumeroAdherent.Size = new System.Drawing.Size(103, 13);
            this.labelNumeroAdherent.TabIndex = 9;
            this.labelNumeroAdherent.Text = "Numéro d\'adhérent :";
            // 
            // textBoxIndicateurTraitement
            // 
            this.textBoxIndicateurTraitement.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxIndicateurTraitement.Location = new System.Drawing.Point(155, 154);
            this.textBoxIndicateurTraitement.MaxLength = 112;
            this.textBoxIndicateurTraitement.Multiline = true;
            this.textBoxIndicateurTraitement.Name = "textBoxIndicateurTraitement";
            this.textBoxIndicateurTraitement.ReadOnly = true;
            this.textBoxIndicateurTraitement.Size = new System.Drawing.Size(269, 93);
            this.textBoxIndicateurTraitement.TabIndex = 6;
            this.textBoxIndicateurTraitement.ReadOnlyChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_ReadOnlyChanged);
            this.textBoxIndicateurTraitement.TextChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_TextChanged);
            this.textBoxIndicateurTraitement.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxIndicateurTraitement_KeyDown);
            // 
            // textBoxServiceAssocie
            // 
            this.textBoxServiceAssocie.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxServiceAssocie.Location = new System.Drawing.Point(155, 128);
            this.textBoxServiceAssocie.MaxLength = 17;
            this.textBoxServiceAssocie.Name = "textBoxServiceAssocie";
            this.textBoxServiceAssocie.ReadOnly = true;
            this.textBoxServiceAssocie.Size = new System.Drawing.Size(269, 20);
            this.textBoxServiceAssocie.TabIndex = 5;
            this.textBoxServiceAssocie.ReadOnlyChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_ReadOnlyChanged);
            this.textBoxServiceAssocie.TextChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_TextChanged);
            // 
            // textBoxTypeServicesAssocies
            // 
            this.textBoxTypeServicesAssocies.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxTypeServicesAssocies.Location = new System.Drawing.Point(155, 102);
            this.textBoxTypeServicesAssocies.MaxLength = 36;
            this.textBoxTypeServicesAssocies.Name = "textBoxTypeServicesAssocies";
            this.textBoxTypeServicesAssocies.ReadOnly = true;
            this.textBoxTypeServicesAssocies.Size = new System.Drawing.Size(269, 20);
            this.textBoxTypeServicesAssocies.TabIndex = 4;
            this.textBoxTypeServicesAssocies.ReadOnlyChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_ReadOnlyChanged);
            this.textBoxTypeServicesAssocies.TextChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_TextChanged);
            // 
            // textBoxCodeAiguillageSTS
            // 
            this.textBoxCodeAiguillageSTS.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxCodeAiguillageSTS.Location = new System.Drawing.Point(155, 76);
            this.textBoxCodeAiguillageSTS.MaxLength = 25;
            this.textBoxCodeAiguillageSTS.Name = "textBoxCodeAiguillageSTS";
            this.textBoxCodeAiguillageSTS.ReadOnly = true;
            this.textBoxCodeAiguillageSTS.Size = new System.Drawing.Size(269, 20);
            this.textBoxCodeAiguillageSTS.TabIndex = 3;
            this.textBoxCodeAiguillageSTS.ReadOnlyChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_ReadOnlyChanged);
            this.textBoxCodeAiguillageSTS.TextChanged += new System.EventHandler(this.textBoxNumeroComplementaireEDI_TextChanged);
            // 
            // labelIndicateurTraitement
            // 
            this.labelIndicateurTraitement.AutoSize = true;
            this.labelIndicateurTraitement.Location = new System.Drawing.Point(6, 157);
            this.labelIndicateurTraitement.Name = "labelIndicateurTraitement";
            this.labelIndicateurTraitement.Size = new System.Drawing.Size(124, 13);
            this.labelIndicateurTraitement.TabIndex = 3;
            this.labelIndicateurTraitement.Text = "Indicateur de traitement :";
            // 
            // labelServiceAssocie
            // 
            this.labelServiceAssocie.AutoSize = true;
            this.labelServiceAssocie.Location = new System.Drawing.Point(6, 131);
            this.labelServiceAssocie.Name = "labelServiceAssocie";
            this.labelServiceAssocie.Size = new System.Drawing.Size(88, 13);
            this.labelServiceAssocie.TabIndex = 2;
            this.labelServiceAssocie.Text = "Service associé :";
            // 
            // labelTypeServicesAssocies
            // 
            this.labelTypeServicesAssocies.AutoSize = true;
            this.labelTypeServicesAssocies.Location = new System.Drawing.Point(6, 105);
            this.labelTypeServicesAssocies.Name = "labelTypeServicesAssocies";
            this.labelTypeServicesAssocies.Size = new System.Drawing.Size(138, 13);
            this.labelTypeServicesAssocies.TabIndex = 1;
            this.labelTypeServicesAssocies.Text = "Type de services associés :";
            // 
            // labelCodeAiguillageSTS
            // 
            this.labelCodeAiguillageSTS.AutoSize = true;
            this.labelCodeAiguillageSTS.Location = new System.Drawing.Point(6, 79);
            this.labelCodeAiguillageSTS.Name = "labelCodeAiguillageSTS";
            this.labelCodeAiguillageSTS.Size = new System.Drawing.Size(109, 13);
            this.labelCodeAiguillageSTS.TabIndex = 0;
            this.labelCodeAiguillageSTS.Text = "Code aiguillage STS :";
            // 
            // userControlIdentificationMutuelle
            // 
            this.userControlIdentificationMutuelle.IsModified = false;
            this.userControlIdentificationMutuelle.Location = new System.Drawing.Point(8, 1);
            this.userControlIdentificationMutuelle.Name = "userControlIdentificationMutuelle";
            this.userControlIdentificationMutuelle.Size = new System.Drawing.Size(769, 192);
            this.userControlIdentificationMutuelle.TabIndex = 4;
            this.userControlIdentificationMutuelle.IsModifiedChanged += new System.EventHandler(this.userControlIdentificationMutuelle_IsModifiedChanged);
            // 
            // userControlPeriodeDeDroitsMutuelle
            // 
            this.userControlPeriodeDeDroitsMutuelle.IsModified = false;
            this.userControlPeriodeDeDroitsMutuelle.Location = new System.Drawing.Point(8, 366);
            this.userControlPeriodeDeDroitsMutuelle.Name = "userControlPeriodeDeDroitsMutuelle";
            this.userControlPeriodeDeDroitsMutuelle.Size = new System.Drawing.Size(330, 151);
            this.userControlPeriodeDeDroitsMutuelle.TabIndex = 6;
            this.userControlPeriodeDeDroitsMutuelle.IsModifiedChanged += new System.EventHandler(this.userControlPeriodeDeDroitsCMU_IsModifiedChanged_1);
            // 
            // userControlPeriodeDeDroitsCMU
            // 
            this.userControlPeriodeDeDroitsCMU.IsModified = false;
            this.userControlPeriodeDeDroitsCMU.Location = new System.Drawing.Point(8, 206);
            this.userControlPeriodeDeDroitsCMU.Name = "userControlPeriodeDeDroitsCMU";
            this.userControlPeriodeDeDroitsCMU.Size = new System.Drawing.Size(330, 151);
            this.userControlPeriodeDeDroitsCMU.TabIndex = 5;
            this.userControlPeriodeDeDroitsCMU.IsModifiedChanged += new System.EventHandler(this.userControlPeriodeDeDroitsCMU_IsModifiedChanged_1);
            // 
            // UserControlAMC_AMC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDonneesSupplementaires);
            this.Controls.Add(this.userControlIdentificationMutuelle);
            this.Controls.Add(this.userControlPeriodeDeDroitsMutuelle);
            this.Controls.Add(this.userControlPeriodeDeDroitsCMU);
            this.MinimumSize = new System.Drawing.Size(786, 525);
            this.Name = "UserControlAMC_AMC";
            this.Size = new System.Drawing.Size(786, 525);
            this.groupBoxDonneesSupplementaires.ResumeLayout(false);
            this.groupBoxDonneesSupplementaires.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxDonneesSupplementaires;
        private System.Windows.Forms.TextBox textBoxHote;
        private System.Windows.Forms.TextBox textBoxNomDeDomaine;
        private System.Windows.Forms.Label labelHoteNomDeDomaine;
        private System.Windows.Forms.TextBox textBoxRoutageFlux;
        private System.Windows.Forms.Label labelRoutageFlux;
        private System.Windows.Forms.Button buttonDetailsNumeroComplementaire;
        private System.Windows.Forms.TextBox textBoxNumeroComplementaireEDI;
        private System.Windows.Forms.Label labelNumeroComplementaireEDI;
        private System.Windows.Forms.TextBox textBoxNumeroAdherent;
        private System.Windows.Forms.Label labelNumeroAdherent;
        private System.Windows.Forms.TextBox textBoxIndicateurTraitement;
        private System.Windows.Forms.TextBox textBoxServiceAssocie;
        private System.Windows.Forms.TextBox textBoxTypeServicesAssocies;
        private System.Windows.Forms.TextBox textBoxCodeAiguillageSTS;
        private System.Windows.Forms.Label labelIndicateurTraitement;
        private System.Windows.Forms.Label labelServiceAssocie;
        private System.Windows.Forms.Label labelTypeServicesAssocies;
        private System.Windows.Forms.Label labelCodeAiguillageSTS;
        private UserControlIdentificationMutuelle userControlIdentificationMutuelle;
        private UserControlPeriodeDeDroits userControlPeriodeDeDroitsMutuelle;
        private UserControlPeriodeDeDroits userControlPeriodeDeDroitsCMU;

    }
}
