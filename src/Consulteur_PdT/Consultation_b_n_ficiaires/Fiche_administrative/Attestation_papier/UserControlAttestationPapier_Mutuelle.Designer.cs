namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.Attestation_papier
{
    partial class UserControlAttestationPapier_Mutuelle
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
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxContrats = new System.Windows.Forms.GroupBox();
            this.labelFraisAccompagnementPourcentage = new System.Windows.Forms.Label();
            this.textBoxFraisAccompagnementTaux = new System.Windows.Forms.TextBox();
            this.labelChambrePartiulierePourcentage = new System.Windows.Forms.Label();
            this.textBoxChambreParticuliereTaux = new System.Windows.Forms.TextBox();
            this.labelForfaitJournalierPourcentage = new System.Windows.Forms.Label();
            this.textBoxForfaitJournalierTaux = new System.Windows.Forms.TextBox();
            this.labelHospitalisationPourcentage = new System.Windows.Forms.Label();
            this.textBoxHospitalisationTaux = new System.Windows.Forms.TextBox();
            this.labelProtheseDentairePourcentage = new System.Windows.Forms.Label();
            this.textBoxProtheseDentaireTaux = new System.Windows.Forms.TextBox();
            this.labelTransportPourcentage = new System.Windows.Forms.Label();
            this.textBoxTransportTaux = new System.Windows.Forms.TextBox();
            this.labelPharmaciePourcentage = new System.Windows.Forms.Label();
            this.textBoxPharmacieTaux = new System.Windows.Forms.TextBox();
            this.labelHonorairesPourcentage = new System.Windows.Forms.Label();
            this.textBoxHonorairesTaux = new System.Windows.Forms.TextBox();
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
            this.comboBoxIndicateurTraitement = new Consulteur_PdT.IHM.ComboBoxEx();
            this.comboBoxTypeServicesAssocies = new Consulteur_PdT.IHM.ComboBoxEx();
            this.comboBoxCodeAiguillageSTS = new Consulteur_PdT.IHM.ComboBoxEx();
            this.textBoxServiceAssocie = new System.Windows.Forms.TextBox();
            this.labelIndicateurTraitement = new System.Windows.Forms.Label();
            this.labelServiceAssocie = new System.Windows.Forms.Label();
            this.labelTypeServicesAssocies = new System.Windows.Forms.Label();
            this.labelCodeAiguillageSTS = new System.Windows.Forms.Label();
            this.groupBoxPeriodeDeDroits = new System.Windows.Forms.GroupBox();
            this.labelJusquAu = new System.Windows.Forms.Label();
            this.labelAPartirDu = new System.Windows.Forms.Label();
            this.buttonSupprimer = new System.Windows.Forms.Button();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.userControlIdentificationMutuelle1 = new UserControlIdentificationMutuelle();
            this.textBoxDu = new System.Windows.Forms.TextBox();
            this.textBoxAu = new System.Windows.Forms.TextBox();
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
            this.groupBoxPeriodeDeDroits.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxContrats
            // 
            this.groupBoxContrats.Controls.Add(this.labelFraisAccompagnementPourcentage);
            this.groupBoxContrats.Controls.Add(this.textBoxFraisAccompagnementTaux);
            this.groupBoxContrats.Controls.Add(this.labelChambrePartiulierePourcentage);
            this.groupBoxContrats.Controls.Add(this.textBoxChambreParticuliereTaux);
            this.groupBoxContrats.Controls.Add(this.labelForfaitJournalierPourcentage);
            this.groupBoxContrats.Controls.Add(this.textBoxForfaitJournalierTaux);
            this.groupBoxContrats.Controls.Add(this.labelHospitalisationPourcentage);
            this.groupBoxContrats.Controls.Add(this.textBoxHospitalisationTaux);
            this.groupBoxContrats.Controls.Add(this.labelProtheseDentairePourcentage);
            this.groupBoxContrats.Controls.Add(this.textBoxProtheseDentaireTaux);
            this.groupBoxContrats.Controls.Add(this.labelTransportPourcentage);
            this.groupBoxContrats.Controls.Add(this.textBoxTransportTaux);
            this.groupBoxContrats.Controls.Add(this.labelPharmaciePourcentage);
            this.groupBoxContrats.Controls.Add(this.textBoxPharmacieTaux);
            this.groupBoxContrats.Controls.Add(this.labelHonorairesPourcentage);
            this.groupBoxContrats.Controls.Add(this.textBoxHonorairesTaux);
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
            this.groupBoxContrats.Location = new System.Drawing.Point(549, 201);
            this.groupBoxContrats.Name = "groupBoxContrats";
            this.groupBoxContrats.Size = new System.Drawing.Size(228, 278);
            this.groupBoxContrats.TabIndex = 11;
            this.groupBoxContrats.TabStop = false;
            this.groupBoxContrats.Text = "Contrats et taux de prise en charge";
            // 
            // labelFraisAccompagnementPourcentage
            // 
            this.labelFraisAccompagnementPourcentage.AutoSize = true;
            this.labelFraisAccompagnementPourcentage.Enabled = false;
            this.labelFraisAccompagnementPourcentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFraisAccompagnementPourcentage.Location = new System.Drawing.Point(206, 242);
            this.labelFraisAccompagnementPourcentage.Name = "labelFraisAccompagnementPourcentage";
            this.labelFraisAccompagnementPourcentage.Size = new System.Drawing.Size(15, 13);
            this.labelFraisAccompagnementPourcentage.TabIndex = 31;
            this.labelFraisAccompagnementPourcentage.Text = "%";
            // 
            // textBoxFraisAccompagnementTaux
            // 
            this.textBoxFraisAccompagnementTaux.Enabled = false;
            this.textBoxFraisAccompagnementTaux.Location = new System.Drawing.Point(180, 239);
            this.textBoxFraisAccompagnementTaux.MaxLength = 3;
            this.textBoxFraisAccompagnementTaux.Name = "textBoxFraisAccompagnementTaux";
            this.textBoxFraisAccompagnementTaux.Size = new System.Drawing.Size(25, 20);
            this.textBoxFraisAccompagnementTaux.TabIndex = 30;
            this.textBoxFraisAccompagnementTaux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFraisAccompagnementTaux.TextChanged += new System.EventHandler(this.Taux_TextChanged);
            // 
            // labelChambrePartiulierePourcentage
            // 
            this.labelChambrePartiulierePourcentage.AutoSize = true;
            this.labelChambrePartiulierePourcentage.Enabled = false;
            this.labelChambrePartiulierePourcentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChambrePartiulierePourcentage.Location = new System.Drawing.Point(206, 211);
            this.labelChambrePartiulierePourcentage.Name = "labelChambrePartiulierePourcentage";
            this.labelChambrePartiulierePourcentage.Size = new System.Drawing.Size(15, 13);
            this.labelChambrePartiulierePourcentage.TabIndex = 29;
            this.labelChambrePartiulierePourcentage.Text = "%";
            // 
            // textBoxChambreParticuliereTaux
            // 
            this.textBoxChambreParticuliereTaux.Enabled = false;
            this.textBoxChambreParticuliereTaux.Location = new System.Drawing.Point(180, 208);
            this.textBoxChambreParticuliereTaux.MaxLength = 3;
            this.textBoxChambreParticuliereTaux.Name = "textBoxChambreParticuliereTaux";
            this.textBoxChambreParticuliereTaux.Size = new System.Drawing.Size(25, 20);
            this.textBoxChambreParticuliereTaux.TabIndex = 28;
            this.textBoxChambreParticuliereTaux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxChambreParticuliereTaux.TextChanged += new System.EventHandler(this.Taux_TextChanged);
            // 
            // labelForfaitJournalierPourcentage
            // 
            this.labelForfaitJournalierPourcentage.AutoSize = true;
            this.labelForfaitJournalierPourcentage.Enabled = false;
            this.labelForfaitJournalierPourcentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelForfaitJournalierPourcentage.Location = new System.Drawing.Point(206, 180);
            this.labelForfaitJournalierPourcentage.Name = "labelForfaitJournalierPourcentage";
            this.labelForfaitJournalierPourcentage.Size = new System.Drawing.Size(15, 13);
            this.labelForfaitJournalierPourcentage.TabIndex = 27;
            this.labelForfaitJournalierPourcentage.Text = "%";
            // 
            // textBoxForfaitJournalierTaux
            // 
            this.textBoxForfaitJournalierTaux.Enabled = false;
            this.textBoxForfaitJournalierTaux.Location = new System.Drawing.Point(180, 177);
            this.textBoxForfaitJournalierTaux.MaxLength = 3;
            this.textBoxForfaitJournalierTaux.Name = "textBoxForfaitJournalierTaux";
            this.textBoxForfaitJournalierTaux.Size = new System.Drawing.Size(25, 20);
            this.textBoxForfaitJournalierTaux.TabIndex = 26;
            this.textBoxForfaitJournalierTaux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxForfaitJournalierTaux.TextChanged += new System.EventHandler(this.Taux_TextChanged);
            // 
            // labelHospitalisationPourcentage
            // 
            this.labelHospitalisationPourcentage.AutoSize = true;
            this.labelHospitalisationPourcentage.Enabled = false;
            this.labelHospitalisationPourcentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHospitalisationPourcentage.Location = new System.Drawing.Point(206, 149);
            this.labelHospitalisationPourcentage.Name = "labelHospitalisationPourcentage";
            this.labelHospitalisationPourcentage.Size = new System.Drawing.Size(15, 13);
            this.labelHospitalisationPourcentage.TabIndex = 25;
            this.labelHospitalisationPourcentage.Text = "%";
            // 
            // textBoxHospitalisationTaux
            // 
            this.textBoxHospitalisationTaux.Enabled = false;
            this.textBoxHospitalisationTaux.Location = new System.Drawing.Point(180, 146);
            this.textBoxHospitalisationTaux.MaxLength = 3;
            this.textBoxHospitalisationTaux.Name = "textBoxHospitalisationTaux";
            this.textBoxHospitalisationTaux.Size = new System.Drawing.Size(25, 20);
            this.textBoxHospitalisationTaux.TabIndex = 24;
            this.textBoxHospitalisationTaux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHospitalisationTaux.TextChanged += new System.EventHandler(this.Taux_TextChanged);
            // 
            // labelProtheseDentairePourcentage
            // 
            this.labelProtheseDentairePourcentage.AutoSize = true;
            this.labelProtheseDentairePourcentage.Enabled = false;
            this.labelProtheseDentairePourcentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProtheseDentairePourcentage.Location = new System.Drawing.Point(206, 118);
            this.labelProtheseDentairePourcentage.Name = "labelProtheseDentairePourcentage";
            this.labelProtheseDentairePourcentage.Size = new System.Drawing.Size(15, 13);
            this.labelProtheseDentairePourcentage.TabIndex = 23;
            this.labelProtheseDentairePourcentage.Text = "%";
            // 
            // textBoxProtheseDentaireTaux
            // 
            this.textBoxProtheseDentaireTaux.Enabled = false;
            this.textBoxProtheseDentaireTaux.Location = new System.Drawing.Point(180, 115);
            this.textBoxProtheseDentaireTaux.MaxLength = 3;
            this.textBoxProtheseDentaireTaux.Name = "textBoxProtheseDentaireTaux";
            this.textBoxProtheseDentaireTaux.Size = new System.Drawing.Size(25, 20);
            this.textBoxProtheseDentaireTaux.TabIndex = 22;
            this.textBoxProtheseDentaireTaux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProtheseDentaireTaux.TextChanged += new System.EventHandler(this.Taux_TextChanged);
            // 
            // labelTransportPourcentage
            // 
            this.labelTransportPourcentage.AutoSize = true;
            this.labelTransportPourcentage.Enabled = false;
            this.labelTransportPourcentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTransportPourcentage.Location = new System.Drawing.Point(206, 87);
            this.labelTransportPourcentage.Name = "labelTransportPourcentage";
            this.labelTransportPourcentage.Size = new System.Drawing.Size(15, 13);
            this.labelTransportPourcentage.TabIndex = 21;
            this.labelTransportPourcentage.Text = "%";
            // 
            // textBoxTransportTaux
            // 
            this.textBoxTransportTaux.Enabled = false;
            this.textBoxTransportTaux.Location = new System.Drawing.Point(180, 84);
            this.textBoxTransportTaux.MaxLength = 3;
            this.textBoxTransportTaux.Name = "textBoxTransportTaux";
            this.textBoxTransportTaux.Size = new System.Drawing.Size(25, 20);
            this.textBoxTransportTaux.TabIndex = 20;
            this.textBoxTransportTaux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTransportTaux.TextChanged += new System.EventHandler(this.Taux_TextChanged);
            // 
            // labelPharmaciePourcentage
            // 
            this.labelPharmaciePourcentage.AutoSize = true;
            this.labelPharmaciePourcentage.Enabled = false;
            this.labelPharmaciePourcentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPharmaciePourcentage.Location = new System.Drawing.Point(206, 56);
            this.labelPharmaciePourcentage.Name = "labelPharmaciePourcentage";
            this.labelPharmaciePourcentage.Size = new System.Drawing.Size(15, 13);
            this.labelPharmaciePourcentage.TabIndex = 19;
            this.labelPharmaciePourcentage.Text = "%";
            // 
            // textBoxPharmacieTaux
            // 
            this.textBoxPharmacieTaux.Enabled = false;
            this.textBoxPharmacieTaux.Location = new System.Drawing.Point(180, 53);
            this.textBoxPharmacieTaux.MaxLength = 3;
            this.textBoxPharmacieTaux.Name = "textBoxPharmacieTaux";
            this.textBoxPharmacieTaux.Size = new System.Drawing.Size(25, 20);
            this.textBoxPharmacieTaux.TabIndex = 18;
            this.textBoxPharmacieTaux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPharmacieTaux.TextChanged += new System.EventHandler(this.Taux_TextChanged);
            // 
            // labelHonorairesPourcentage
            // 
            this.labelHonorairesPourcentage.AutoSize = true;
            this.labelHonorairesPourcentage.Enabled = false;
            this.labelHonorairesPourcentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHonorairesPourcentage.Location = new System.Drawing.Point(206, 25);
            this.labelHonorairesPourcentage.Name = "labelHonorairesPourcentage";
            this.labelHonorairesPourcentage.Size = new System.Drawing.Size(15, 13);
            this.labelHonorairesPourcentage.TabIndex = 17;
            this.labelHonorairesPourcentage.Text = "%";
            // 
            // textBoxHonorairesTaux
            // 
            this.textBoxHonorairesTaux.Enabled = false;
            this.textBoxHonorairesTaux.Location = new System.Drawing.Point(180, 22);
            this.textBoxHonorairesTaux.MaxLength = 3;
            this.textBoxHonorairesTaux.Name = "textBoxHonorairesTaux";
            this.textBoxHonorairesTaux.Size = new System.Drawing.Size(25, 20);
            this.textBoxHonorairesTaux.TabIndex = 16;
            this.textBoxHonorairesTaux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHonorairesTaux.TextChanged += new System.EventHandler(this.Taux_TextChanged);
            // 
            // pictureBoxForfaitJournalier
            // 
            this.pictureBoxForfaitJournalier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxForfaitJournalier.Location = new System.Drawing.Point(14, 180);
            this.pictureBoxForfaitJournalier.Name = "pictureBoxForfaitJournalier";
            this.pictureBoxForfaitJournalier.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxForfaitJournalier.TabIndex = 15;
            this.pictureBoxForfaitJournalier.TabStop = false;
            this.pictureBoxForfaitJournalier.Click += new System.EventHandler(this.ForfaitJournalier_Click);
            // 
            // pictureBoxChambreParticuliere
            // 
            this.pictureBoxChambreParticuliere.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxChambreParticuliere.Location = new System.Drawing.Point(14, 211);
            this.pictureBoxChambreParticuliere.Name = "pictureBoxChambreParticuliere";
            this.pictureBoxChambreParticuliere.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxChambreParticuliere.TabIndex = 14;
            this.pictureBoxChambreParticuliere.TabStop = false;
            this.pictureBoxChambreParticuliere.Click += new System.EventHandler(this.ChambreParticuliere_Click);
            // 
            // pictureBoxFraisAccompagnement
            // 
            this.pictureBoxFraisAccompagnement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFraisAccompagnement.Location = new System.Drawing.Point(14, 242);
            this.pictureBoxFraisAccompagnement.Name = "pictureBoxFraisAccompagnement";
            this.pictureBoxFraisAccompagnement.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxFraisAccompagnement.TabIndex = 13;
            this.pictureBoxFraisAccompagnement.TabStop = false;
            this.pictureBoxFraisAccompagnement.Click += new System.EventHandler(this.FraisDAccompagnement_Click);
            // 
            // pictureBoxHospitalisation
            // 
            this.pictureBoxHospitalisation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHospitalisation.Location = new System.Drawing.Point(14, 149);
            this.pictureBoxHospitalisation.Name = "pictureBoxHospitalisation";
            this.pictureBoxHospitalisation.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHospitalisation.TabIndex = 12;
            this.pictureBoxHospitalisation.TabStop = false;
            this.pictureBoxHospitalisation.Click += new System.EventHandler(this.Hospitalisation_Click);
            // 
            // pictureBoxPharmacie
            // 
            this.pictureBoxPharmacie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPharmacie.Location = new System.Drawing.Point(14, 56);
            this.pictureBoxPharmacie.Name = "pictureBoxPharmacie";
            this.pictureBoxPharmacie.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxPharmacie.TabIndex = 11;
            this.pictureBoxPharmacie.TabStop = false;
            this.pictureBoxPharmacie.Click += new System.EventHandler(this.Pharmacie_Click);
            // 
            // pictureBoxTransport
            // 
            this.pictureBoxTransport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxTransport.Location = new System.Drawing.Point(14, 87);
            this.pictureBoxTransport.Name = "pictureBoxTransport";
            this.pictureBoxTransport.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxTransport.TabIndex = 10;
            this.pictureBoxTransport.TabStop = false;
            this.pictureBoxTransport.Click += new System.EventHandler(this.Transport_Click);
            // 
            // pictureBoxProtheseDentaire
            // 
            this.pictureBoxProtheseDentaire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxProtheseDentaire.Location = new System.Drawing.Point(14, 118);
            this.pictureBoxProtheseDentaire.Name = "pictureBoxProtheseDentaire";
            this.pictureBoxProtheseDentaire.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxProtheseDentaire.TabIndex = 9;
            this.pictureBoxProtheseDentaire.TabStop = false;
            this.pictureBoxProtheseDentaire.Click += new System.EventHandler(this.ProtheseDentaire_Click);
            // 
            // pictureBoxHonoraires
            // 
            this.pictureBoxHonoraires.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHonoraires.Location = new System.Drawing.Point(14, 25);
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
            this.labelChambreParticuliere.Location = new System.Drawing.Point(36, 211);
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
            this.labelForfaitJournalier.Location = new System.Drawing.Point(36, 180);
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
            this.labelFraisDAccompagnement.Location = new System.Drawing.Point(36, 242);
            this.labelFraisDAccompagnement.Name = "labelFraisDAccompagnement";
            this.labelFraisDAccompagnement.Size = new System.Drawing.Size(125, 13);
            this.labelFraisDAccompagnement.TabIndex = 5;
            this.labelFraisDAccompagnement.Text = "Frais d'accompagnement";
            this.labelFraisDAccompagnement.Click += new System.EventHandler(this.FraisDAccompagnement_Click);
            // 
            // labelHospitalisation
            // 
            this.labelHospitalisation.AutoSize = true;
            this.labelHospitalisation.Enabled = false;
            this.labelHospitalisation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHospitalisation.Location = new System.Drawing.Point(36, 149);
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
            this.labelProtheseDentaire.Location = new System.Drawing.Point(36, 118);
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
            this.labelTransport.Location = new System.Drawing.Point(36, 87);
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
            this.labelPharmacie.Location = new System.Drawing.Point(36, 56);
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
            this.labelHonoraires.Location = new System.Drawing.Point(36, 25);
            this.labelHonoraires.Name = "labelHonoraires";
            this.labelHonoraires.Size = new System.Drawing.Size(58, 13);
            this.labelHonoraires.TabIndex = 0;
            this.labelHonoraires.Text = "Honoraires";
            this.labelHonoraires.Click += new System.EventHandler(this.Honoraires_Click);
            // 
            // groupBoxDonneesSupplementaires
            // 
            this.groupBoxDonneesSupplementaires.Controls.Add(this.comboBoxIndicateurTraitement);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.comboBoxTypeServicesAssocies);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.comboBoxCodeAiguillageSTS);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.textBoxServiceAssocie);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelIndicateurTraitement);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelServiceAssocie);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelTypeServicesAssocies);
            this.groupBoxDonneesSupplementaires.Controls.Add(this.labelCodeAiguillageSTS);
            this.groupBoxDonneesSupplementaires.Location = new System.Drawing.Point(8, 278);
            this.groupBoxDonneesSupplementaires.Name = "groupBoxDonneesSupplementaires";
            this.groupBoxDonneesSupplementaires.Size = new System.Drawing.Size(526, 201);
            this.groupBoxDonneesSupplementaires.TabIndex = 10;
            this.groupBoxDonneesSupplementaires.TabStop = false;
            this.groupBoxDonneesSupplementaires.Text = "Données supplémentaires";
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
            this.comboBoxIndicateurTraitement.Location = new System.Drawing.Point(9, 167);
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
            this.comboBoxTypeServicesAssocies.Location = new System.Drawing.Point(9, 82);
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
            this.comboBoxCodeAiguillageSTS.Location = new System.Drawing.Point(9, 38);
            this.comboBoxCodeAiguillageSTS.Name = "comboBoxCodeAiguillageSTS";
            this.comboBoxCodeAiguillageSTS.ReadOnly = false;
            this.comboBoxCodeAiguillageSTS.Size = new System.Drawing.Size(506, 21);
            this.comboBoxCodeAiguillageSTS.TabIndex = 4;
            this.comboBoxCodeAiguillageSTS.SelectedIndexChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // textBoxServiceAssocie
            // 
            this.textBoxServiceAssocie.Location = new System.Drawing.Point(9, 125);
            this.textBoxServiceAssocie.MaxLength = 17;
            this.textBoxServiceAssocie.Name = "textBoxServiceAssocie";
            this.textBoxServiceAssocie.Size = new System.Drawing.Size(506, 20);
            this.textBoxServiceAssocie.TabIndex = 2;
            this.textBoxServiceAssocie.TextChanged += new System.EventHandler(this.DonneesSupplementaires_ValueChanged);
            // 
            // labelIndicateurTraitement
            // 
            this.labelIndicateurTraitement.AutoSize = true;
            this.labelIndicateurTraitement.Location = new System.Drawing.Point(6, 151);
            this.labelIndicateurTraitement.Name = "labelIndicateurTraitement";
            this.labelIndicateurTraitement.Size = new System.Drawing.Size(124, 13);
            this.labelIndicateurTraitement.TabIndex = 3;
            this.labelIndicateurTraitement.Text = "Indicateur de traitement :";
            // 
            // labelServiceAssocie
            // 
            this.labelServiceAssocie.AutoSize = true;
            this.labelServiceAssocie.Location = new System.Drawing.Point(6, 109);
            this.labelServiceAssocie.Name = "labelServiceAssocie";
            this.labelServiceAssocie.Size = new System.Drawing.Size(88, 13);
            this.labelServiceAssocie.TabIndex = 2;
            this.labelServiceAssocie.Text = "Service associé :";
            // 
            // labelTypeServicesAssocies
            // 
            this.labelTypeServicesAssocies.AutoSize = true;
            this.labelTypeServicesAssocies.Location = new System.Drawing.Point(6, 66);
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
            // groupBoxPeriodeDeDroits
            // 
            this.groupBoxPeriodeDeDroits.Controls.Add(this.textBoxAu);
            this.groupBoxPeriodeDeDroits.Controls.Add(this.textBoxDu);
            this.groupBoxPeriodeDeDroits.Controls.Add(this.labelJusquAu);
            this.groupBoxPeriodeDeDroits.Controls.Add(this.labelAPartirDu);
            this.groupBoxPeriodeDeDroits.Location = new System.Drawing.Point(8, 201);
            this.groupBoxPeriodeDeDroits.Name = "groupBoxPeriodeDeDroits";
            this.groupBoxPeriodeDeDroits.Size = new System.Drawing.Size(204, 64);
            this.groupBoxPeriodeDeDroits.TabIndex = 12;
            this.groupBoxPeriodeDeDroits.TabStop = false;
            this.groupBoxPeriodeDeDroits.Text = "Période de droits";
            // 
            // labelJusquAu
            // 
            this.labelJusquAu.AutoSize = true;
            this.labelJusquAu.Location = new System.Drawing.Point(104, 17);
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
            // buttonSupprimer
            // 
            this.buttonSupprimer.Location = new System.Drawing.Point(633, 486);
            this.buttonSupprimer.Name = "buttonSupprimer";
            this.buttonSupprimer.Size = new System.Drawing.Size(144, 31);
            this.buttonSupprimer.TabIndex = 13;
            this.buttonSupprimer.Text = "Supprimer l'attestation";
            this.toolTipInfo.SetToolTip(this.buttonSupprimer, "Permet de supprimer les données de l'attestation papier pour ce bénéficiaire.");
            this.buttonSupprimer.UseVisualStyleBackColor = true;
            this.buttonSupprimer.Click += new System.EventHandler(this.buttonSupprimer_Click);
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.AutoPopDelay = 5000;
            this.toolTipInfo.InitialDelay = 1000;
            this.toolTipInfo.IsBalloon = true;
            this.toolTipInfo.ReshowDelay = 500;
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipInfo.ToolTipTitle = "Information";
            // 
            // userControlIdentificationMutuelle1
            // 
            this.userControlIdentificationMutuelle1.IsModified = false;
            this.userControlIdentificationMutuelle1.Location = new System.Drawing.Point(8, 3);
            this.userControlIdentificationMutuelle1.Name = "userControlIdentificationMutuelle1";
            this.userControlIdentificationMutuelle1.Size = new System.Drawing.Size(769, 192);
            this.userControlIdentificationMutuelle1.TabIndex = 0;
            // 
            // textBoxDu
            // 
            this.textBoxDu.Location = new System.Drawing.Point(9, 38);
            this.textBoxDu.MaxLength = 10;
            this.textBoxDu.Name = "textBoxDu";
            this.textBoxDu.Size = new System.Drawing.Size(85, 20);
            this.textBoxDu.TabIndex = 57;
            this.textBoxDu.TextChanged += new System.EventHandler(this.textBoxDu_TextChanged);
            // 
            // textBoxAu
            // 
            this.textBoxAu.Location = new System.Drawing.Point(107, 38);
            this.textBoxAu.MaxLength = 10;
            this.textBoxAu.Name = "textBoxAu";
            this.textBoxAu.Size = new System.Drawing.Size(85, 20);
            this.textBoxAu.TabIndex = 58;
            this.textBoxAu.TextChanged += new System.EventHandler(this.textBoxAu_TextChanged);
            // 
            // UserControlAttestationPapier_Mutuelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSupprimer);
            this.Controls.Add(this.groupBoxPeriodeDeDroits);
            this.Controls.Add(this.groupBoxContrats);
            this.Controls.Add(this.groupBoxDonneesSupplementaires);
            this.Controls.Add(this.userControlIdentificationMutuelle1);
            this.MinimumSize = new System.Drawing.Size(786, 525);
            this.Name = "UserControlAttestationPapier_Mutuelle";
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
            this.groupBoxPeriodeDeDroits.ResumeLayout(false);
            this.groupBoxPeriodeDeDroits.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UserControlIdentificationMutuelle userControlIdentificationMutuelle1;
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
        private System.Windows.Forms.TextBox textBoxServiceAssocie;
        private System.Windows.Forms.Label labelIndicateurTraitement;
        private System.Windows.Forms.Label labelServiceAssocie;
        private System.Windows.Forms.Label labelTypeServicesAssocies;
        private System.Windows.Forms.Label labelCodeAiguillageSTS;
        private System.Windows.Forms.Label labelHonorairesPourcentage;
        private System.Windows.Forms.TextBox textBoxHonorairesTaux;
        private System.Windows.Forms.Label labelFraisAccompagnementPourcentage;
        private System.Windows.Forms.TextBox textBoxFraisAccompagnementTaux;
        private System.Windows.Forms.Label labelChambrePartiulierePourcentage;
        private System.Windows.Forms.TextBox textBoxChambreParticuliereTaux;
        private System.Windows.Forms.Label labelForfaitJournalierPourcentage;
        private System.Windows.Forms.TextBox textBoxForfaitJournalierTaux;
        private System.Windows.Forms.Label labelHospitalisationPourcentage;
        private System.Windows.Forms.TextBox textBoxHospitalisationTaux;
        private System.Windows.Forms.Label labelProtheseDentairePourcentage;
        private System.Windows.Forms.TextBox textBoxProtheseDentaireTaux;
        private System.Windows.Forms.Label labelTransportPourcentage;
        private System.Windows.Forms.TextBox textBoxTransportTaux;
        private System.Windows.Forms.Label labelPharmaciePourcentage;
        private System.Windows.Forms.TextBox textBoxPharmacieTaux;
        private System.Windows.Forms.GroupBox groupBoxPeriodeDeDroits;
        private System.Windows.Forms.Label labelJusquAu;
        private System.Windows.Forms.Label labelAPartirDu;
        private Consulteur_PdT.IHM.ComboBoxEx comboBoxIndicateurTraitement;
        private Consulteur_PdT.IHM.ComboBoxEx comboBoxTypeServicesAssocies;
        private Consulteur_PdT.IHM.ComboBoxEx comboBoxCodeAiguillageSTS;
        private System.Windows.Forms.Button buttonSupprimer;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private System.Windows.Forms.TextBox textBoxAu;
        private System.Windows.Forms.TextBox textBoxDu;
    }
}
