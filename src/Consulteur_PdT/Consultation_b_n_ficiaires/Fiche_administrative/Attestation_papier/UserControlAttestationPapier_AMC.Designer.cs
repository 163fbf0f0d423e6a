namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.Attestation_papier
{
    partial class UserControlAttestationPapier_AMC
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

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxPeriodeDeDroits = new System.Windows.Forms.GroupBox();
            this.textBoxAu = new System.Windows.Forms.TextBox();
            this.textBoxDu = new System.Windows.Forms.TextBox();
            this.labelJusquAu = new System.Windows.Forms.Label();
            this.labelAPartirDu = new System.Windows.Forms.Label();
            this.groupBoxDonneesSupplementaires = new System.Windows.Forms.GroupBox();
            this.labelNomDeDomaine = new System.Windows.Forms.Label();
            this.textBoxHote = new System.Windows.Forms.TextBox();
            this.textBoxNomDeDomaine = new System.Windows.Forms.TextBox();
            this.labelHote = new System.Windows.Forms.Label();
            this.textBoxNumeroAdherent = new System.Windows.Forms.TextBox();
            this.labelNumeroAdherent = new System.Windows.Forms.Label();
            this.textBoxNumeroComplementaireEDI = new System.Windows.Forms.TextBox();
            this.labelRoutageFlux = new System.Windows.Forms.Label();
            this.labelNumeroComplementaireEDI = new System.Windows.Forms.Label();
            this.textBoxServiceAssocie = new System.Windows.Forms.TextBox();
            this.labelIndicateurTraitement = new System.Windows.Forms.Label();
            this.labelServiceAssocie = new System.Windows.Forms.Label();
            this.labelTypeServicesAssocies = new System.Windows.Forms.Label();
            this.labelCodeAiguillageSTS = new System.Windows.Forms.Label();
            this.buttonSupprimer = new System.Windows.Forms.Button();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.comboBoxRoutageFlux = new Consulteur_PdT.IHM.ComboBoxEx();
            this.comboBoxIndicateurTraitement = new Consulteur_PdT.IHM.ComboBoxEx();
            this.comboBoxTypeServicesAssocies = new Consulteur_PdT.IHM.ComboBoxEx();
            this.comboBoxCodeAiguillageSTS = new Consulteur_PdT.IHM.ComboBoxEx();
            this.userControlIdentificationMutuelle1 = new UserControlIdentificationMutuelle();
            this.groupBoxPeriodeDeDroits.SuspendLayout();
            this.groupBoxDonneesSupplementaires.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPeriodeDeDroits
            // 
            this.groupBoxPeriodeDeDroits.Controls.Add(this.textBoxAu);
            this.groupBoxPeriodeDeDroits.Controls.Add(this.textBoxDu);
            this.groupBoxPeriodeDeDroits.Controls.Add(this.labelJusquAu);
            this.groupBoxPeriodeDeDroits.Controls.Add(this.labelAPartirDu);
            this.groupBoxPeriodeDeDroits.Location = new System.Drawing.Point(574, 200);
            this.groupBoxPeriodeDeDroits.Name = "groupBoxPeriodeDeDroits";
            this.groupBoxPeriodeDeDroits.Size = new System.Drawing.Size(204, 64);
            this.groupBoxPeriodeDeDroits.TabIndex = 15;
            this.groupBoxPeriodeDeDroits.TabStop = false;
            this.groupBoxPeriodeDeDroits.Text = "Période de droits";
            // 
            // textBoxAu
            // 
            this.textBoxAu.Location = new System.Drawing.Point(113, 33);
            this.textBoxAu.MaxLength = 10;
            this.textBoxAu.Name = "textBoxAu";
            this.textBoxAu.Size = new System.Drawing.Size(82, 20);
            this.textBoxAu.TabIndex = 58;
            this.textBoxAu.TextChanged += new System.EventHandler(this.textBoxAu_TextChanged);
            // 
            // textBoxDu
            // 
            this.textBoxDu.Location = new System.Drawing.Point(9, 33);
            this.textBoxDu.MaxLength = 10;
            this.textBoxDu.Name = "textBoxDu";
            this.textBoxDu.Size = new System.Drawing.Size(82, 20);
            this.textBoxDu.TabIndex = 57;
            this.textBoxDu.TextChanged += new System.EventHandler(this.textBoxDu_TextChanged);
            // 
            // labelJusquAu
            // 
            this.labelJusquAu.AutoSize = true;
            this.labelJusquAu.Location = new System.Drawing.Point(110, 17);
            this.labelJusquAu.Name = "labelJusquAu";
            this.labelJusquAu.Size = new System.Drawing.Size(55, 13);
            this.labelJusquAu.TabIndex = 56;
            this.labelJusquAu.Text = "Jusqu'au :";
            // 
            // labelAPartirDu
            // 
            this.labelAPartirDu.AutoSize = true;
            this.labelAPartirDu.Location = new System.Drawing.Point(6, 17);
            this.labelAPartirDu.Name = "labelAPartirDu";
            this.labelAPartirDu.Size = new System.Drawing.Size(61, 13);
            this.labelAPartirDu.TabIndex = 55;
            this.labelAPartirDu.Text = "A partir du :";
            // 
            // groupBoxDonneesSupplementaires
            // 
            this.groupBoxDonneesSupplementaires.Controls.Add(this.comboBoxRoutageFlux);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelNomDeDomaine);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxHote);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxNomDeDomaine);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelHote);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxNumeroAdherent);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelNumeroAdherent);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxNumeroComplementaireEDI);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelRoutageFlux);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.comboBoxIndicateurTraitement);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelNumeroComplementaireEDI);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.comboBoxTypeServicesAssocies);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.comboBoxCodeAiguillageSTS);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxServiceAssocie);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelIndicateurTraitement);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelServiceAssocie);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelTypeServicesAssocies);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelCodeAiguillageSTS);
            this.groupBoxDonneesSupplementaires.Location = new System.Drawing.Point(9, 200);
            this.groupBoxDonneesSupplementaires.Name = "groupBoxDonneesSupplementaires";
            this.groupBoxDonneesSupplementaires.Size = new System.Drawing.Size(526, 315);
            this.groupBoxDonneesSupplementaires.TabIndex = 14;
            this.groupBoxDonneesSupplementaires.TabStop = false;
            this.groupBoxDonneesSupplementaires.Text = "Données supplémentaires";
            // 
            // labelNomDeDomaine
            // 
            this.labelNomDeDomaine.AutoSize = true;
            this.labelNomDeDomaine.Location = new System.Drawing.Point(81, 268);
            this.labelNomDeDomaine.Name = "labelNomDeDomaine";
            this.labelNomDeDomaine.Size = new System.Drawing.Size(93, 13);
            this.labelNomDeDomaine.TabIndex = 26;
            this.labelNomDeDomaine.Text = "Nom de domaine :";
            // 
            // textBoxHote
            // 
            this.textBoxHote.Location = new System.Drawing.Point(9, 285);
            this.textBoxHote.MaxLength = 3;
            this.textBoxHote.Name = "textBoxHote";
            this.textBoxHote.Size = new System.Drawing.Size(66, 20);
            this.textBoxHote.TabIndex = 20;
            this.textBoxHote.TextChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // textBoxNomDeDomaine
            // 
            this.textBoxNomDeDomaine.Location = new System.Drawing.Point(81, 285);
            this.textBoxNomDeDomaine.MaxLength = 20;
            this.textBoxNomDeDomaine.Name = "textBoxNomDeDomaine";
            this.textBoxNomDeDomaine.Size = new System.Drawing.Size(197, 20);
            this.textBoxNomDeDomaine.TabIndex = 22;
            this.textBoxNomDeDomaine.TextChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // labelHote
            // 
            this.labelHote.AutoSize = true;
            this.labelHote.Location = new System.Drawing.Point(6, 269);
            this.labelHote.Name = "labelHote";
            this.labelHote.Size = new System.Drawing.Size(36, 13);
            this.labelHote.TabIndex = 25;
            this.labelHote.Text = "Hôte :";
            // 
            // textBoxNumeroAdherent
            // 
            this.textBoxNumeroAdherent.Location = new System.Drawing.Point(243, 32);
            this.textBoxNumeroAdherent.MaxLength = 8;
            this.textBoxNumeroAdherent.Name = "textBoxNumeroAdherent";
            this.textBoxNumeroAdherent.Size = new System.Drawing.Size(269, 20);
            this.textBoxNumeroAdherent.TabIndex = 18;
            this.textBoxNumeroAdherent.TextChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // labelNumeroAdherent
            // 
            this.labelNumeroAdherent.AutoSize = true;
            this.labelNumeroAdherent.Location = new System.Drawing.Point(240, 16);
            this.labelNumeroAdherent.Name = "labelNumeroAdherent";
            this.labelNumeroAdherent.Size = new System.Drawing.Size(103, 13);
            this.labelNumeroAdherent.TabIndex = 21;
            this.labelNumeroAdherent.Text = "Numéro d'adhérent :";
            // 
            // textBoxNumeroComplementaireEDI
            // 
            this.textBoxNumeroComplementaireEDI.Location = new System.Drawing.Point(6, 32);
            this.textBoxNumeroComplementaireEDI.MaxLength = 17;
            this.textBoxNumeroComplementaireEDI.Name = "textBoxNumeroComplementaireEDI";
            this.textBoxNumeroComplementaireEDI.Size = new System.Drawing.Size(225, 20);
            this.textBoxNumeroComplementaireEDI.TabIndex = 17;
            this.textBoxNumeroComplementaireEDI.TextChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // labelRoutageFlux
            // 
            this.labelRoutageFlux.AutoSize = true;
            this.labelRoutageFlux.Location = new System.Drawing.Point(6, 229);
            this.labelRoutageFlux.Name = "labelRoutageFlux";
            this.labelRoutageFlux.Size = new System.Drawing.Size(93, 13);
            this.labelRoutageFlux.TabIndex = 24;
            this.labelRoutageFlux.Text = "Routage des flux :";
            // 
            // labelNumeroComplementaireEDI
            // 
            this.labelNumeroComplementaireEDI.AutoSize = true;
            this.labelNumeroComplementaireEDI.Location = new System.Drawing.Point(3, 16);
            this.labelNumeroComplementaireEDI.Name = "labelNumeroComplementaireEDI";
            this.labelNumeroComplementaireEDI.Size = new System.Drawing.Size(138, 13);
            this.labelNumeroComplementaireEDI.TabIndex = 23;
            this.labelNumeroComplementaireEDI.Text = "N° de complémentaire EDI :";
            // 
            // textBoxServiceAssocie
            // 
            this.textBoxServiceAssocie.Location = new System.Drawing.Point(6, 161);
            this.textBoxServiceAssocie.MaxLength = 17;
            this.textBoxServiceAssocie.Name = "textBoxServiceAssocie";
            this.textBoxServiceAssocie.Size = new System.Drawing.Size(506, 20);
            this.textBoxServiceAssocie.TabIndex = 2;
            this.textBoxServiceAssocie.TextChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // labelIndicateurTraitement
            // 
            this.labelIndicateurTraitement.AutoSize = true;
            this.labelIndicateurTraitement.Location = new System.Drawing.Point(3, 187);
            this.labelIndicateurTraitement.Name = "labelIndicateurTraitement";
            this.labelIndicateurTraitement.Size = new System.Drawing.Size(124, 13);
            this.labelIndicateurTraitement.TabIndex = 3;
            this.labelIndicateurTraitement.Text = "Indicateur de traitement :";
            // 
            // labelServiceAssocie
            // 
            this.labelServiceAssocie.AutoSize = true;
            this.labelServiceAssocie.Location = new System.Drawing.Point(3, 145);
            this.labelServiceAssocie.Name = "labelServiceAssocie";
            this.labelServiceAssocie.Size = new System.Drawing.Size(88, 13);
            this.labelServiceAssocie.TabIndex = 2;
            this.labelServiceAssocie.Text = "Service associé :";
            // 
            // labelTypeServicesAssocies
            // 
            this.labelTypeServicesAssocies.AutoSize = true;
            this.labelTypeServicesAssocies.Location = new System.Drawing.Point(3, 102);
            this.labelTypeServicesAssocies.Name = "labelTypeServicesAssocies";
            this.labelTypeServicesAssocies.Size = new System.Drawing.Size(138, 13);
            this.labelTypeServicesAssocies.TabIndex = 1;
            this.labelTypeServicesAssocies.Text = "Type de services associés :";
            // 
            // labelCodeAiguillageSTS
            // 
            this.labelCodeAiguillageSTS.AutoSize = true;
            this.labelCodeAiguillageSTS.Location = new System.Drawing.Point(3, 58);
            this.labelCodeAiguillageSTS.Name = "labelCodeAiguillageSTS";
            this.labelCodeAiguillageSTS.Size = new System.Drawing.Size(109, 13);
            this.labelCodeAiguillageSTS.TabIndex = 0;
            this.labelCodeAiguillageSTS.Text = "Code aiguillage STS :";
            // 
            // buttonSupprimer
            // 
            this.buttonSupprimer.Location = new System.Drawing.Point(634, 484);
            this.buttonSupprimer.Name = "buttonSupprimer";
            this.buttonSupprimer.Size = new System.Drawing.Size(144, 31);
            this.buttonSupprimer.TabIndex = 16;
            this.buttonSupprimer.Text = "Supprimer l'attestation";
            this.toolTipInfo.SetToolTip(this.buttonSupprimer, "Permet de supprimer les données de l'attestation papier pour ce bénéficiaire.");
            this.buttonSupprimer.UseVisualStyleBackColor = true;
            this.buttonSupprimer.Click += new System.EventHandler(this.buttonSupprimer_Click);
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipInfo.ToolTipTitle = "Information";
            // 
            // comboBoxRoutageFlux
            // 
            this.comboBoxRoutageFlux.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxRoutageFlux.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoutageFlux.FormattingEnabled = true;
            this.comboBoxRoutageFlux.Items.AddRange(new object[] {
            "Non renseigné",
            "Opérateur Alliance Mutualiste",
            "ACTIL",
            "Réseau DARVA",
            "Opérateur Babusiaux (Mutualité)",
            "Carte Blanche TP",
            "CETIP",
            "N° centre de traitement de mutuelle",
            "EOVI",
            "Opérateur FMP",
            "CTIP",
            "Réseau NOE",
            "Opérateur SEID",
            "Organisme d'assurance maladie complémentaire",
            "PROVAL",
            "SOLTIM",
            "SP Santé /Santé-Pharma",
            "Viamédis",
            "Routage inconnu"});
            this.comboBoxRoutageFlux.Location = new System.Drawing.Point(9, 246);
            this.comboBoxRoutageFlux.Name = "comboBoxRoutageFlux";
            this.comboBoxRoutageFlux.ReadOnly = false;
            this.comboBoxRoutageFlux.Size = new System.Drawing.Size(269, 21);
            this.comboBoxRoutageFlux.TabIndex = 27;
            this.comboBoxRoutageFlux.SelectedIndexChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // comboBoxIndicateurTraitement
            // 
            this.comboBoxIndicateurTraitement.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxIndicateurTraitement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicateurTraitement.FormattingEnabled = true;
            this.comboBoxIndicateurTraitement.Items.AddRange(new object[] {
            "Non renseigné",
            "Pas de tiers-payant complémentaire autorisé",
            "Tiers-payant complémentaire autorisé selon accord entre le PS et AMC",
            "Tiers-payant complémentaire autorisé selon réglementation",
            "Bénéficiaire CMU complémentaire, tiers payant complémentaire, pas d'éclatement possible",
            "Bénéficiaire sortant de CMU complémentaire. Pas d'éclatement possible",
            "Indicateur de traitement inconnu"});
            this.comboBoxIndicateurTraitement.Location = new System.Drawing.Point(6, 203);
            this.comboBoxIndicateurTraitement.Name = "comboBoxIndicateurTraitement";
            this.comboBoxIndicateurTraitement.ReadOnly = false;
            this.comboBoxIndicateurTraitement.Size = new System.Drawing.Size(506, 21);
            this.comboBoxIndicateurTraitement.TabIndex = 6;
            this.comboBoxIndicateurTraitement.SelectedIndexChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // comboBoxTypeServicesAssocies
            // 
            this.comboBoxTypeServicesAssocies.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxTypeServicesAssocies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeServicesAssocies.FormattingEnabled = true;
            this.comboBoxTypeServicesAssocies.Items.AddRange(new object[] {
            "Non renseigné",
            "Numéro téléphonique",
            "Code Minitel",
            "Adresse Transpac",
            "Adresse Internet",
            "Adresse Routage des flux AMC",
            "Service associé de la complémentaire"});
            this.comboBoxTypeServicesAssocies.Location = new System.Drawing.Point(6, 118);
            this.comboBoxTypeServicesAssocies.Name = "comboBoxTypeServicesAssocies";
            this.comboBoxTypeServicesAssocies.ReadOnly = false;
            this.comboBoxTypeServicesAssocies.Size = new System.Drawing.Size(506, 21);
            this.comboBoxTypeServicesAssocies.TabIndex = 5;
            this.comboBoxTypeServicesAssocies.SelectedIndexChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // comboBoxCodeAiguillageSTS
            // 
            this.comboBoxCodeAiguillageSTS.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxCodeAiguillageSTS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCodeAiguillageSTS.FormattingEnabled = true;
            this.comboBoxCodeAiguillageSTS.Items.AddRange(new object[] {
            "Non renseigné",
            "4 : FFSA",
            "8 : CTIP",
            "M : FNMF",
            "R : A8"});
            this.comboBoxCodeAiguillageSTS.Location = new System.Drawing.Point(6, 74);
            this.comboBoxCodeAiguillageSTS.Name = "comboBoxCodeAiguillageSTS";
            this.comboBoxCodeAiguillageSTS.ReadOnly = false;
            this.comboBoxCodeAiguillageSTS.Size = new System.Drawing.Size(506, 21);
            this.comboBoxCodeAiguillageSTS.TabIndex = 4;
            this.comboBoxCodeAiguillageSTS.SelectedIndexChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // userControlIdentificationMutuelle1
            // 
            this.userControlIdentificationMutuelle1.IsModified = false;
            this.userControlIdentificationMutuelle1.Location = new System.Drawing.Point(9, 2);
            this.userControlIdentificationMutuelle1.Name = "userControlIdentificationMutuelle1";
            this.userControlIdentificationMutuelle1.Size = new System.Drawing.Size(769, 192);
            this.userControlIdentificationMutuelle1.TabIndex = 13;
            this.userControlIdentificationMutuelle1.IsModifiedChanged += new System.EventHandler(this.userControlIdentificationMutuelle1_IsModifiedChanged);
            // 
            // UserControlAttestationPapier_AMC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSupprimer);
            this.Controls.Add(this.groupBoxPeriodeDeDroits);
            this.Controls.Add(this.groupBoxDonneesSupplementaires);
            this.Controls.Add(this.userControlIdentificationMutuelle1);
            this.MinimumSize = new System.Drawing.Size(786, 525);
            this.Name = "UserControlAttestationPapier_AMC";
            this.Size = new System.Drawing.Size(786, 525);
            this.groupBoxPeriodeDeDroits.ResumeLayout(false);
            this.groupBoxPeriodeDeDroits.PerformLayout();
            this.groupBoxDonneesSupplementaires.ResumeLayout(false);
            this.groupBoxDonneesSupplementaires.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxPeriodeDeDroits;
        private System.Windows.Forms.Label labelJusquAu;
        private System.Windows.Forms.Label labelAPartirDu;
        private System.Windows.Forms.GroupBox groupBoxDonneesSupplementaires;
        private Consulteur_PdT.IHM.ComboBoxEx comboBoxIndicateurTraitement;
        private Consulteur_PdT.IHM.ComboBoxEx comboBoxTypeServicesAssocies;
        private Consulteur_PdT.IHM.ComboBoxEx comboBoxCodeAiguillageSTS;
        private System.Windows.Forms.TextBox textBoxServiceAssocie;
        private System.Windows.Forms.Label labelIndicateurTraitement;
        private System.Windows.Forms.Label labelServiceAssocie;
        private System.Windows.Forms.Label labelTypeServicesAssocies;
        private System.Windows.Forms.Label labelCodeAiguillageSTS;
        private UserControlIdentificationMutuelle userControlIdentificationMutuelle1;
        private System.Windows.Forms.Button buttonSupprimer;
        private System.Windows.Forms.TextBox textBoxHote;
        private System.Windows.Forms.TextBox textBoxNomDeDomaine;
        private System.Windows.Forms.Label labelHote;
        private System.Windows.Forms.TextBox textBoxNumeroAdherent;
        private System.Windows.Forms.Label labelNumeroAdherent;
        private System.Windows.Forms.TextBox textBoxNumeroComplementaireEDI;
        private System.Windows.Forms.Label labelRoutageFlux;
        private System.Windows.Forms.Label labelNumeroComplementaireEDI;
        private System.Windows.Forms.Label labelNomDeDomaine;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private System.Windows.Forms.TextBox textBoxDu;
        private System.Windows.Forms.TextBox textBoxAu;
        private Consulteur_PdT.IHM.ComboBoxEx comboBoxRoutageFlux;
    }
}
