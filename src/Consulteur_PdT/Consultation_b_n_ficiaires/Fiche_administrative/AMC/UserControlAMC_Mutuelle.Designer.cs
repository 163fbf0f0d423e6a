namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC
{
    partial class UserControlAMC_Mutuelle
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

        #region Composant Concepteur

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxContrats = new System.Windows.Forms.GroupBox();
            this.pictureBoxForfaitJournalier = new System.Windows.Forms.PictureBox();
            this.pictureBoxChambreParticuliere = new System.Windows.Forms.PictureBox();
            this.pictureBoxFraisAccompagnement = new System.Windows.Forms.PictureBox();
            this.pictureBoxHospitalisation = new System.Windows.Forms.PictureBox();
            this.pictureBoxPharmacie = new System.Windows.Forms.PictureBox();
            this.pictureBoxTransport = new System.Windows.Forms.PictureBox();
            this.pictureBoxProtheseDentaire = new System.Windows.Forms.PictureBox();
            this.pictureBoxHonoraires = new System.Windows.Forms.PictureBox();
            this.labelChambreParticuliere = new System.Windows.Forms.Label();
            this.labelForfaitJournalier = new System.Windows.Forms.Label();
            this.labelFraisDAccompagnement = new System.Windows.Forms.Label();
            this.labelHospitalisation = new System.Windows.Forms.Label();
            this.labelProtheseDentaire = new System.Windows.Forms.Label();
            this.labelTransport = new System.Windows.Forms.Label();
            this.labelPharmacie = new System.Windows.Forms.Label();
            this.labelHonoraires = new System.Windows.Forms.Label();
            this.groupBoxDonneesSupplementaires = new System.Windows.Forms.GroupBox();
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
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxContrats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForfaitJournalier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChambreParticuliere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFraisAccompagnement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHospitalisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPharmacie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProtheseDentaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHonoraires)).BeginInit();
            this.groupBoxDonneesSupplementaires.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxContrats
            // 
            this.groupBoxContrats.Controls.Add(this.pictureBoxForfaitJournalier);
            this.groupBoxContrats.Controls.Add(this.pictureBoxChambreParticuliere);
            this.groupBoxContrats.Controls.Add(this.pictureBoxFraisAccompagnement);
            this.groupBoxContrats.Controls.Add(this.pictureBoxHospitalisation);
            this.groupBoxContrats.Controls.Add(this.pictureBoxPharmacie);
            this.groupBoxContrats.Controls.Add(this.pictureBoxTransport);
            this.groupBoxContrats.Controls.Add(this.pictureBoxProtheseDentaire);
            this.groupBoxContrats.Controls.Add(this.pictureBoxHonoraires);
            this.groupBoxContrats.Controls.Add(this.labelChambreParticuliere);
            this.groupBoxContrats.Controls.Add(this.labelForfaitJournalier);
            this.groupBoxContrats.Controls.Add(this.labelFraisDAccompagnement);
            this.groupBoxContrats.Controls.Add(this.labelHospitalisation);
            this.groupBoxContrats.Controls.Add(this.labelProtheseDentaire);
            this.groupBoxContrats.Controls.Add(this.labelTransport);
            this.groupBoxContrats.Controls.Add(this.labelPharmacie);
            this.groupBoxContrats.Controls.Add(this.labelHonoraires);
            this.groupBoxContrats.Location = new System.Drawing.Point(346, 409);
            this.groupBoxContrats.Name = "groupBoxContrats";
            this.groupBoxContrats.Size = new System.Drawing.Size(430, 108);
            this.groupBoxContrats.TabIndex = 9;
            this.groupBoxContrats.TabStop = false;
            this.groupBoxContrats.Text = "Contrats";
            // 
            // pictureBoxForfaitJournalier
            // 
            this.pictureBoxForfaitJournalier.Location = new System.Drawing.Point(229, 41);
            this.pictureBoxForfaitJournalier.Name = "pictureBoxForfaitJournalier";
            this.pictureBoxForfaitJournalier.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxForfaitJournalier.TabIndex = 15;
            this.pictureBoxForfaitJournalier.TabStop = false;
            this.pictureBoxForfaitJournalier.Click += new System.EventHandler(this.ForfaitJournalier_Click);
            // 
            // pictureBoxChambreParticuliere
            // 
            this.pictureBoxChambreParticuliere.Location = new System.Drawing.Point(229, 62);
            this.pictureBoxChambreParticuliere.Name = "pictureBoxChambreParticuliere";
            this.pictureBoxChambreParticuliere.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxChambreParticuliere.TabIndex = 14;
            this.pictureBoxChambreParticuliere.TabStop = false;
            this.pictureBoxChambreParticuliere.Click += new System.EventHandler(this.ChambreParticuliere_Click);
            // 
            // pictureBoxFraisAccompagnement
            // 
            this.pictureBoxFraisAccompagnement.Location = new System.Drawing.Point(229, 84);
            this.pictureBoxFraisAccompagnement.Name = "pictureBoxFraisAccompagnement";
            this.pictureBoxFraisAccompagnement.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxFraisAccompagnement.TabIndex = 13;
            this.pictureBoxFraisAccompagnement.TabStop = false;
            this.pictureBoxFraisAccompagnement.Click += new System.EventHandler(this.FraisDAccompagnement_Click);
            // 
            // pictureBoxHospitalisation
            // 
            this.pictureBoxHospitalisation.Location = new System.Drawing.Point(229, 19);
            this.pictureBoxHospitalisation.Name = "pictureBoxHospitalisation";
            this.pictureBoxHospitalisation.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHospitalisation.TabIndex = 12;
            this.pictureBoxHospitalisation.TabStop = false;
            this.pictureBoxHospitalisation.Click += new System.EventHandler(this.Hospitalisation_Click);
            // 
            // pictureBoxPharmacie
            // 
            this.pictureBoxPharmacie.Location = new System.Drawing.Point(14, 41);
            this.pictureBoxPharmacie.Name = "pictureBoxPharmacie";
            this.pictureBoxPharmacie.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxPharmacie.TabIndex = 11;
            this.pictureBoxPharmacie.TabStop = false;
            this.pictureBoxPharmacie.Click += new System.EventHandler(this.Pharmacie_Click);
            // 
            // pictureBoxTransport
            // 
            this.pictureBoxTransport.Location = new System.Drawing.Point(14, 62);
            this.pictureBoxTransport.Name = "pictureBoxTransport";
            this.pictureBoxTransport.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxTransport.TabIndex = 10;
            this.pictureBoxTransport.TabStop = false;
            this.pictureBoxTransport.Click += new System.EventHandler(this.Transport_Click);
            // 
            // pictureBoxProtheseDentaire
            // 
            this.pictureBoxProtheseDentaire.Location = new System.Drawing.Point(14, 84);
            this.pictureBoxProtheseDentaire.Name = "pictureBoxProtheseDentaire";
            this.pictureBoxProtheseDentaire.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxProtheseDentaire.TabIndex = 9;
            this.pictureBoxProtheseDentaire.TabStop = false;
            this.pictureBoxProtheseDentaire.Click += new System.EventHandler(this.ProtheseDentaire_Click);
            // 
            // pictureBoxHonoraires
            // 
            this.pictureBoxHonoraires.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBoxHonoraires.Location = new System.Drawing.Point(14, 19);
            this.pictureBoxHonoraires.Name = "pictureBoxHonoraires";
            this.pictureBoxHonoraires.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHonoraires.TabIndex = 8;
            this.pictureBoxHonoraires.TabStop = false;
            this.pictureBoxHonoraires.Click += new System.EventHandler(this.Honoraires_Click);
            // 
            // labelChambreParticuliere
            // 
            this.labelChambreParticuliere.AutoSize = true;
            this.labelChambreParticuliere.Enabled = false;
            this.labelChambreParticuliere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChambreParticuliere.Location = new System.Drawing.Point(251, 62);
            this.labelChambreParticuliere.Name = "labelChambreParticuliere";
            this.labelChambreParticuliere.Size = new System.Drawing.Size(103, 13);
            this.labelChambreParticuliere.TabIndex = 7;
            this.labelChambreParticuliere.Text = "Chambre particulière";
            this.labelChambreParticuliere.Click += new System.EventHandler(this.ChambreParticuliere_Click);
            // 
            // labelForfaitJournalier
            // 
            this.labelForfaitJournalier.AutoSize = true;
            this.labelForfaitJournalier.Enabled = false;
            this.labelForfaitJournalier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelForfaitJournalier.Location = new System.Drawing.Point(251, 42);
            this.labelForfaitJournalier.Name = "labelForfaitJournalier";
            this.labelForfaitJournalier.Size = new System.Drawing.Size(81, 13);
            this.labelForfaitJournalier.TabIndex = 6;
            this.labelForfaitJournalier.Text = "Forfait journalier";
            this.labelForfaitJournalier.Click += new System.EventHandler(this.ForfaitJournalier_Click);
            // 
            // labelFraisDAccompagnement
            // 
            this.labelFraisDAccompagnement.AutoSize = true;
            this.labelFraisDAccompagnement.Enabled = false;
            this.labelFraisDAccompagnement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFraisDAccompagnement.Location = new System.Drawing.Point(251, 82);
            this.labelFraisDAccompagnement.Name = "labelFraisDAccompagnement";
            this.labelFraisDAccompagnement.Size = new System.Drawing.Size(125, 13);
            this.labelFraisDAccompagnement.TabIndex = 5;
            this.labelFraisDAccompagnement.Text = "Frais d\'accompagnement";
            this.labelFraisDAccompagnement.Click += new System.EventHandler(this.FraisDAccompagnement_Click);
            // 
            // labelHospitalisation
            // 
            this.labelHospitalisation.AutoSize = true;
            this.labelHospitalisation.Enabled = false;
            this.labelHospitalisation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHospitalisation.Location = new System.Drawing.Point(251, 22);
            this.labelHospitalisation.Name = "labelHospitalisation";
            this.labelHospitalisation.Size = new System.Drawing.Size(75, 13);
            this.labelHospitalisation.TabIndex = 4;
            this.labelHospitalisation.Text = "Hospitalisation";
            this.labelHospitalisation.Click += new System.EventHandler(this.Hospitalisation_Click);
            // 
            // labelProtheseDentaire
            // 
            this.labelProtheseDentaire.AutoSize = true;
            this.labelProtheseDentaire.Enabled = false;
            this.labelProtheseDentaire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProtheseDentaire.Location = new System.Drawing.Point(36, 82);
            this.labelProtheseDentaire.Name = "labelProtheseDentaire";
            this.labelProtheseDentaire.Size = new System.Drawing.Size(90, 13);
            this.labelProtheseDentaire.TabIndex = 3;
            this.labelProtheseDentaire.Text = "Prothèse dentaire";
            this.labelProtheseDentaire.Click += new System.EventHandler(this.ProtheseDentaire_Click);
            // 
            // labelTransport
            // 
            this.labelTransport.AutoSize = true;
            this.labelTransport.Enabled = false;
            this.labelTransport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTransport.Location = new System.Drawing.Point(36, 62);
            this.labelTransport.Name = "labelTransport";
            this.labelTransport.Size = new System.Drawing.Size(52, 13);
            this.labelTransport.TabIndex = 2;
            this.labelTransport.Text = "Transport";
            this.labelTransport.Click += new System.EventHandler(this.Transport_Click);
            // 
            // labelPharmacie
            // 
            this.labelPharmacie.AutoSize = true;
            this.labelPharmacie.Enabled = false;
            this.labelPharmacie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPharmacie.Location = new System.Drawing.Point(36, 42);
            this.labelPharmacie.Name = "labelPharmacie";
            this.labelPharmacie.Size = new System.Drawing.Size(57, 13);
            this.labelPharmacie.TabIndex = 1;
            this.labelPharmacie.Text = "Pharmacie";
            this.labelPharmacie.Click += new System.EventHandler(this.Pharmacie_Click);
            // 
            // labelHonoraires
            // 
            this.labelHonoraires.AutoSize = true;
            this.labelHonoraires.Enabled = false;
            this.labelHonoraires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHonoraires.Location = new System.Drawing.Point(36, 22);
            this.labelHonoraires.Name = "labelHonoraires";
            this.labelHonoraires.Size = new System.Drawing.Size(58, 13);
            this.labelHonoraires.TabIndex = 0;
            this.labelHonoraires.Text = "Honoraires";
            this.labelHonoraires.Click += new System.EventHandler(this.Honoraires_Click);
            // 
            // groupBoxDonneesSupplementaires
            // 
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
            this.groupBoxDonneesSupplementaires.Size = new System.Drawing.Size(430, 197);
            this.groupBoxDonneesSupplementaires.TabIndex = 8;
            this.groupBoxDonneesSupplementaires.TabStop = false;
            this.groupBoxDonneesSupplementaires.Text = "Données supplémentaires";
            // 
            // textBoxIndicateurTraitement
            // 
            this.textBoxIndicateurTraitement.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxIndicateurTraitement.Location = new System.Drawing.Point(155, 97);
            this.textBoxIndicateurTraitement.MaxLength = 112;
            this.textBoxIndicateurTraitement.Multiline = true;
            this.textBoxIndicateurTraitement.Name = "textBoxIndicateurTraitement";
            this.textBoxIndicateurTraitement.ReadOnly = true;
            this.textBoxIndicateurTraitement.Size = new System.Drawing.Size(269, 93);
            this.textBoxIndicateurTraitement.TabIndex = 3;
            this.textBoxIndicateurTraitement.ReadOnlyChanged += new System.EventHandler(this.textBoxCodeAiguillageSTS_ReadOnlyChanged);
            this.textBoxIndicateurTraitement.TextChanged += new System.EventHandler(this.textBoxCodeAiguillageSTS_TextChanged);
            this.textBoxIndicateurTraitement.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxIndicateurTraitement_KeyDown);
            // 
            // textBoxServiceAssocie
            // 
            this.textBoxServiceAssocie.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxServiceAssocie.Location = new System.Drawing.Point(155, 71);
            this.textBoxServiceAssocie.MaxLength = 17;
            this.textBoxServiceAssocie.Name = "textBoxServiceAssocie";
            this.textBoxServiceAssocie.ReadOnly = true;
            this.textBoxServiceAssocie.Size = new System.Drawing.Size(269, 20);
            this.textBoxServiceAssocie.TabIndex = 2;
            this.textBoxServiceAssocie.ReadOnlyChanged += new System.EventHandler(this.textBoxCodeAiguillageSTS_ReadOnlyChanged);
            this.textBoxServiceAssocie.TextChanged += new System.EventHandler(this.textBoxCodeAiguillageSTS_TextChanged);
            // 
            // textBoxTypeServicesAssocies
            // 
            this.textBoxTypeServicesAssocies.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxTypeServicesAssocies.Location = new System.Drawing.Point(155, 45);
            this.textBoxTypeServicesAssocies.MaxLength = 36;
            this.textBoxTypeServicesAssocies.Name = "textBoxTypeServicesAssocies";
            this.textBoxTypeServicesAssocies.ReadOnly = true;
            this.textBoxTypeServicesAssocies.Size = new System.Drawing.Size(269, 20);
            this.textBoxTypeServicesAssocies.TabIndex = 1;
            this.textBoxTypeServicesAssocies.ReadOnlyChanged += new System.EventHandler(this.textBoxCodeAiguillageSTS_ReadOnlyChanged);
            this.textBoxTypeServicesAssocies.TextChanged += new System.EventHandler(this.textBoxCodeAiguillageSTS_TextChanged);
            // 
            // textBoxCodeAiguillageSTS
            // 
            this.textBoxCodeAiguillageSTS.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxCodeAiguillageSTS.Location = new System.Drawing.Point(155, 19);
            this.textBoxCodeAiguillageSTS.MaxLength = 25;
            this.textBoxCodeAiguillageSTS.Name = "textBoxCodeAiguillageSTS";
            this.textBoxCodeAiguillageSTS.ReadOnly = true;
            this.textBoxCodeAiguillageSTS.Size = new System.Drawing.Size(269, 20);
            this.textBoxCodeAiguillageSTS.TabIndex = 0;
            this.textBoxCodeAiguillageSTS.ReadOnlyChanged += new System.EventHandler(this.textBoxCodeAiguillageSTS_ReadOnlyChanged);
            this.textBoxCodeAiguillageSTS.TextChanged += new System.EventHandler(this.textBoxCodeAiguillageSTS_TextChanged);
            // 
            // labelIndicateurTraitement
            // 
            this.labelIndicateurTraitement.AutoSize = true;
            this.labelIndicateurTraitement.Location = new System.Drawing.Point(6, 100);
            this.labelIndicateurTraitement.Name = "labelIndicateurTraitement";
            this.labelIndicateurTraitement.Size = new System.Drawing.Size(124, 13);
            this.labelIndicateurTraitement.TabIndex = 3;
            this.labelIndicateurTraitement.Text = "Indicateur de traitement :";
            // 
            // labelServiceAssocie
            // 
            this.labelServiceAssocie.AutoSize = true;
            this.labelServiceAssocie.Location = new System.Drawing.Point(6, 74);
            this.labelServiceAssocie.Name = "labelServiceAssocie";
            this.labelServiceAssocie.Size = new System.Drawing.Size(88, 13);
            this.labelServiceAssocie.TabIndex = 2;
            this.labelServiceAssocie.Text = "Service associé :";
            // 
            // labelTypeServicesAssocies
            // 
            this.labelTypeServicesAssocies.AutoSize = true;
            this.labelTypeServicesAssocies.Location = new System.Drawing.Point(6, 48);
            this.labelTypeServicesAssocies.Name = "labelTypeServicesAssocies";
            this.labelTypeServicesAssocies.Size = new System.Drawing.Size(138, 13);
            this.labelTypeServicesAssocies.TabIndex = 1;
            this.labelTypeServicesAssocies.Text = "Type de services associés :";
            // 
            // labelCodeAiguillageSTS
            // 
            this.labelCodeAiguillageSTS.AutoSize = true;
            this.labelCodeAiguillageSTS.Location = new System.Drawing.Point(6, 22);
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
            this.userControlIdentificationMutuelle.TabIndex = 5;
            this.userControlIdentificationMutuelle.IsModifiedChanged += new System.EventHandler(this.userControlIdentificationMutuelle_IsModifiedChanged);
            // 
            // userControlPeriodeDeDroitsMutuelle
            // 
            this.userControlPeriodeDeDroitsMutuelle.IsModified = false;
            this.userControlPeriodeDeDroitsMutuelle.Location = new System.Drawing.Point(8, 366);
            this.userControlPeriodeDeDroitsMutuelle.Name = "userControlPeriodeDeDroitsMutuelle";
            this.userControlPeriodeDeDroitsMutuelle.Size = new System.Drawing.Size(330, 151);
            this.userControlPeriodeDeDroitsMutuelle.TabIndex = 7;
            this.userControlPeriodeDeDroitsMutuelle.IsModifiedChanged += new System.EventHandler(this.userControlPeriodeDeDroitsCMU_IsModifiedChanged);
            // 
            // userControlPeriodeDeDroitsCMU
            // 
            this.userControlPeriodeDeDroitsCMU.IsModified = false;
            this.userControlPeriodeDeDroitsCMU.Location = new System.Drawing.Point(8, 206);
            this.userControlPeriodeDeDroitsCMU.Name = "userControlPeriodeDeDroitsCMU";
            this.userControlPeriodeDeDroitsCMU.Size = new System.Drawing.Size(330, 151);
            this.userControlPeriodeDeDroitsCMU.TabIndex = 6;
            this.userControlPeriodeDeDroitsCMU.IsModifiedChanged += new System.EventHandler(this.userControlPeriodeDeDroitsCMU_IsModifiedChanged);
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.IsBalloon = true;
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipInfo.ToolTipTitle = "Information";
            // 
            // UserControlAMC_Mutuelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxContrats);
            this.Controls.Add(this.groupBoxDonneesSupplementaires);
            this.Controls.Add(this.userControlIdentificationMutuelle);
            this.Controls.Add(this.userControlPeriodeDeDroitsMutuelle);
            this.Controls.Add(this.userControlPeriodeDeDroitsCMU);
            this.MinimumSize = new System.Drawing.Size(786, 525);
            this.Name = "UserControlAMC_Mutuelle";
            this.Size = new System.Drawing.Size(786, 525);
            this.groupBoxContrats.ResumeLayout(false);
            this.groupBoxContrats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForfaitJournalier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChambreParticuliere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFraisAccompagnement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHospitalisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPharmacie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProtheseDentaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHonoraires)).EndInit();
            this.groupBoxDonneesSupplementaires.ResumeLayout(false);
            this.groupBoxDonneesSupplementaires.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBoxContrats;
        private System.Windows.Forms.PictureBox pictureBoxForfaitJournalier;
        private System.Windows.Forms.PictureBox pictureBoxChambreParticuliere;
        private System.Windows.Forms.PictureBox pictureBoxFraisAccompagnement;
        private System.Windows.Forms.PictureBox pictureBoxHospitalisation;
        private System.Windows.Forms.PictureBox pictureBoxPharmacie;
        private System.Windows.Forms.PictureBox pictureBoxTransport;
        private System.Windows.Forms.PictureBox pictureBoxProtheseDentaire;
        private System.Windows.Forms.PictureBox pictureBoxHonoraires;
        private System.Windows.Forms.Label labelChambreParticuliere;
        private System.Windows.Forms.Label labelForfaitJournalier;
        private System.Windows.Forms.Label labelFraisDAccompagnement;
        private System.Windows.Forms.Label labelHospitalisation;
        private System.Windows.Forms.Label labelProtheseDentaire;
        private System.Windows.Forms.Label labelTransport;
        private System.Windows.Forms.Label labelPharmacie;
        private System.Windows.Forms.Label labelHonoraires;
        private System.Windows.Forms.GroupBox groupBoxDonneesSupplementaires;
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
        private System.Windows.Forms.ToolTip toolTipInfo;

    }
}
