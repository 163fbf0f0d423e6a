namespace Consulteur_PdT
{
    partial class FormFicheAdministrative
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheAdministrative));

            this.buttonEnregistrer = new System.Windows.Forms.Button();
            this.buttonImprimer = new System.Windows.Forms.Button();
            this.buttonAnnuler = new System.Windows.Forms.Button();
            this.tabControlAdministratif = new System.Windows.Forms.TabControl();
            this.tabPageBeneficiaire = new System.Windows.Forms.TabPage();
            this.groupBox_Beneficiaire = new System.Windows.Forms.GroupBox();
            this.textBox_Beneficiaire_DateCertification = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_RegimeInfosSpecifiques = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_RegimeInfosSpecifiques = new System.Windows.Forms.TextBox();
            this.textBox_Beneficiaire_RegimeLibelle = new System.Windows.Forms.TextBox();
            this.textBox_Beneficiaire_Regime = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_Regime = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_MedecinTraitantDeclare = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_MedecinTraitantDeclare = new System.Windows.Forms.Label();
            this.labe_Beneficiaire_DateCertification = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_Qualite = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_Qualite = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_Rang = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_Rang = new System.Windows.Forms.Label();
            this.button_Beneficiaire_DonneesEuropeennes = new System.Windows.Forms.Button();
            this.label_Beneficiaire_Commentaire = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_Commentaires = new System.Windows.Forms.TextBox();
            this.groupBox_Beneficiaire_Coordonnees = new System.Windows.Forms.GroupBox();
            this.button_Beneficiaire_ModifierCoordonneesSaisies = new System.Windows.Forms.Button();
            this.label_Beneficiaire_CoordonneesSaisies = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_CoordonneesSaisies = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_CoordonnesCarte = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_CoordonneesCarte = new System.Windows.Forms.TextBox();
            this.groupBox_Beneficiaire_Medecin = new System.Windows.Forms.GroupBox();
            this.button_Beneficiaire_ModifierMedecin = new System.Windows.Forms.Button();
            this.textBox_Beneficiaire_TelephoneMedecin = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_TelephoneMedecin = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_NumeroADELIMedecin = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_NumeroADELIMedecin = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_SpecialiteMedecin = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_SpecialiteMedecin = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_PrenomMedecin = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_PrenomMedecin = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_NomMedecin = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_NomMedecin = new System.Windows.Forms.Label();
            this.textBox_Beneficiaire_NIRCertifieCle = new System.Windows.Forms.TextBox();
            this.textBox_Beneficiaire_NIRCertifie = new System.Windows.Forms.TextBox();
            this.label_Beneficiaire_NIRCertifie = new System.Windows.Forms.Label();
            this.tabPageAssure = new System.Windows.Forms.TabPage();
            this.groupBox_Assure = new System.Windows.Forms.GroupBox();
            this.groupBox_Assure_IdentificationCaisse = new System.Windows.Forms.GroupBox();
            this.buttonSelectionnerCaisse = new System.Windows.Forms.Button();
            this.label_Assure_Libelle = new System.Windows.Forms.Label();
            this.label_Assure_Gestion = new System.Windows.Forms.Label();
            this.label_Assure_Regime = new System.Windows.Forms.Label();
            this.textBox_Assure_Gestion = new System.Windows.Forms.TextBox();
            this.label_Assure_Caisse = new System.Windows.Forms.Label();
            this.textBox_Assure_LibelleMigrant = new System.Windows.Forms.TextBox();
            this.label_Assure_Centre = new System.Windows.Forms.Label();
            this.textBox_Assure_Caisse = new System.Windows.Forms.TextBox();
            this.textBox_Assure_Regime = new System.Windows.Forms.TextBox();
            this.textBox_Assure_Centre = new System.Windows.Forms.TextBox();
            this.textBox_Assure_Libelle = new System.Windows.Forms.TextBox();
            this.groupBox_Assure_InformationsCarteVitale = new System.Windows.Forms.GroupBox();
            this.label_Assure_NumeroSerieCarte = new System.Windows.Forms.Label();
            this.textBox_Assure_NumeroSerieCarte = new System.Windows.Forms.TextBox();
            this.label_Assure_DateDerniereMAJ = new System.Windows.Forms.Label();
            this.textBox_Assure_DateDerniereMAJ = new System.Windows.Forms.TextBox();
            this.label_Assure_TypeCarte = new System.Windows.Forms.Label();
            this.label_Assure_DateFinValidite = new System.Windows.Forms.Label();
            this.textBox_Assure_DateFinValidite = new System.Windows.Forms.TextBox();
            this.textBox_Assure_TypeCarte = new System.Windows.Forms.TextBox();
            this.label_Assure_Rang = new System.Windows.Forms.Label();
            this.label_Assure_DateNaissance = new System.Windows.Forms.Label();
            this.label_Assure_NomPatronymique = new System.Windows.Forms.Label();
            this.label_Assure_Prenom = new System.Windows.Forms.Label();
            this.label_Assure_Nom = new System.Windows.Forms.Label();
            this.textBox_Assure_Rang = new System.Windows.Forms.TextBox();
            this.textBox_Assure_DateNaissance = new System.Windows.Forms.TextBox();
            this.textBox_Assure_NomPatronymique = new System.Windows.Forms.TextBox();
            this.textBox_Assure_Prenom = new System.Windows.Forms.TextBox();
            this.textBox_Assure_Nom = new System.Windows.Forms.TextBox();
            this.groupBox_Assure_CoordonneesCaisse = new System.Windows.Forms.GroupBox();
            this.buttonAjouterModifier = new System.Windows.Forms.Button();
            this.label_Assure_Cedex = new System.Windows.Forms.Label();
            this.textBox_Assure_Cedex = new System.Windows.Forms.TextBox();
            this.label_Assure_CaisseFax = new System.Windows.Forms.Label();
            this.label_Assure_CaisseTelephone = new System.Windows.Forms.Label();
            this.label_Assure_Ville = new System.Windows.Forms.Label();
            this.label_Assure_CP = new System.Windows.Forms.Label();
            this.label_Assure_Adresse = new System.Windows.Forms.Label();
            this.label_Assure_CaisseNom = new System.Windows.Forms.Label();
            this.textBox_Assure_Ville = new System.Windows.Forms.TextBox();
            this.textBox_Assure_CP = new System.Windows.Forms.TextBox();
            this.textBox_Assure_Adresse = new System.Windows.Forms.TextBox();
            this.textBox_Assure_CaisseFax = new System.Windows.Forms.TextBox();
            this.textBox_Assure_CaisseTelephone = new System.Windows.Forms.TextBox();
            this.textBox_Assure_CaisseNom = new System.Windows.Forms.TextBox();
            this.groupBox_Assure_ServiceAMO = new System.Windows.Forms.GroupBox();
            this.label_Assure_ServiceAMOAu = new System.Windows.Forms.Label();
            this.label_Assure_ServiceAMODu = new System.Windows.Forms.Label();
            this.textBox_Assure_ServiceAMOAu = new System.Windows.Forms.TextBox();
            this.textBox_Assure_ServiceAMODu = new System.Windows.Forms.TextBox();
            this.textBox_Assure_LibelleCodeSEF = new System.Windows.Forms.TextBox();
            this.button_Assure_DonnesEuropeennes = new System.Windows.Forms.Button();
            this.tabPageAT = new System.Windows.Forms.TabPage();
            this.groupBox_AT_AccidentTravail3 = new System.Windows.Forms.GroupBox();
            this.textBox_AT_IdentifiantAT3 = new System.Windows.Forms.TextBox();
            this.textBox_AT_CodeGestionAT3 = new System.Windows.Forms.TextBox();
            this.textBox_AT_OrganismeGestionnaireAT3 = new System.Windows.Forms.TextBox();
            this.label_AT_CodeGestionAT3 = new System.Windows.Forms.Label();
            this.label_AT_IdentifiantAT3 = new System.Windows.Forms.Label();
            this.label_AT_OrganismeGestionnaireAT3 = new System.Windows.Forms.Label();
            this.groupBox_AT_AccidentTravail2 = new System.Windows.Forms.GroupBox();
            this.textBox_AT_IdentifiantAT2 = new System.Windows.Forms.TextBox();
            this.textBox_AT_CodeGestionAT2 = new System.Windows.Forms.TextBox();
            this.textBox_AT_OrganismeGestionnaireAT2 = new System.Windows.Forms.TextBox();
            this.label_AT_CodeGestionAT2 = new System.Windows.Forms.Label();
            this.label_AT_IdentifiantAT2 = new System.Windows.Forms.Label();
            this.label_AT_OrganismeGestionnaireAT2 = new System.Windows.Forms.Label();
            this.groupBox_AT_AccidentTravail1 = new System.Windows.Forms.GroupBox();
            this.textBox_AT_IdentifiantAT1 = new System.Windows.Forms.TextBox();
            this.textBox_AT_CodeGestionAT1 = new System.Windows.Forms.TextBox();
            this.textBox_AT_OrganismeGestionnaireAT1 = new System.Windows.Forms.TextBox();
            this.label_AT_CodeGestionAT1 = new System.Windows.Forms.Label();
            this.label_AT_IdentifiantAT1 = new System.Windows.Forms.Label();
            this.label_AT_OrganismeGestionnaireAT1 = new System.Windows.Forms.Label();
            this.tabPageAMO = new System.Windows.Forms.TabPage();
            this.textBox_AMO_ExonerationsTicketModerateur = new System.Windows.Forms.TextBox();
            this.groupBox_AMO_ExonerationsTicketModerateur = new System.Windows.Forms.GroupBox();
            this.groupBox_AMO_PeriodesDroitsAMO = new System.Windows.Forms.GroupBox();
            this.dataGridView_AMO_PeriodesDeDroits = new System.Windows.Forms.DataGridView();
            this.column_AMO_PeriodesDroitsAMODu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_AMO_PeriodesDroitsAMOAu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_AMO_PeriodesCouverture = new System.Windows.Forms.GroupBox();
            this.dataGridView_AMO_PeriodesCouverture = new System.Windows.Forms.DataGridView();
            this.column_AMO_PeriodesCouvertureDu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_AMO_PeriodesCouvertureAu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_AMO_PeriodesCouvertureCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageAMC = new System.Windows.Forms.TabPage();
            this.label_AMC_Type = new System.Windows.Forms.Label();
            this.panel_AMC_UserControl = new System.Windows.Forms.Panel();
            this.comboBox_AMC_Type = new Consulteur_PdT.IHM.ComboBoxEx();
            this.tabPageAttestationPapier = new System.Windows.Forms.TabPage();
            this.label_AttestationPapier_Type = new System.Windows.Forms.Label();
            this.panel_AttestationPapier_UserControl = new System.Windows.Forms.Panel();
            this.comboBox_AttestationPapier_Type = new Consulteur_PdT.IHM.ComboBoxEx();
            this.groupBoxInformationsGenerales = new System.Windows.Forms.GroupBox();
            this.dateTimePickerNaissance = new Consulteur_PdT.IHM.DateTimePickerEx();
            this.textBoxNaissance = new System.Windows.Forms.TextBox();
            this.textBoxHeureEnreg = new System.Windows.Forms.TextBox();
            this.labelA = new System.Windows.Forms.Label();
            this.labelTypeDonnees = new System.Windows.Forms.Label();
            this.pictureBoxTypeDonnees = new System.Windows.Forms.PictureBox();
            this.textBoxDateEnreg = new System.Windows.Forms.TextBox();
            this.textBoxNIRCle = new System.Windows.Forms.TextBox();
            this.textBoxNIR = new System.Windows.Forms.TextBox();
            this.textBoxPrenom = new System.Windows.Forms.TextBox();
            this.textBoxNom = new System.Windows.Forms.TextBox();
            this.labelEnregistreLe = new System.Windows.Forms.Label();
            this.labelNIR = new System.Windows.Forms.Label();
            this.labelDateNaissance = new System.Windows.Forms.Label();
            this.labelPrenom = new System.Windows.Forms.Label();
            this.labelNom = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipWarning = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlAdministratif.SuspendLayout();
            this.tabPageBeneficiaire.SuspendLayout();
            this.groupBox_Beneficiaire.SuspendLayout();
            this.groupBox_Beneficiaire_Coordonnees.SuspendLayout();
            this.groupBox_Beneficiaire_Medecin.SuspendLayout();
            this.tabPageAssure.SuspendLayout();
            this.groupBox_Assure.SuspendLayout();
            this.groupBox_Assure_IdentificationCaisse.SuspendLayout();
            this.groupBox_Assure_InformationsCarteVitale.SuspendLayout();
            this.groupBox_Assure_CoordonneesCaisse.SuspendLayout();
            this.groupBox_Assure_ServiceAMO.SuspendLayout();
            this.tabPageAT.SuspendLayout();
            this.groupBox_AT_AccidentTravail3.SuspendLayout();
            this.groupBox_AT_AccidentTravail2.SuspendLayout();
            this.groupBox_AT_AccidentTravail1.SuspendLayout();
            this.tabPageAMO.SuspendLayout();
            this.groupBox_AMO_PeriodesDroitsAMO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AMO_PeriodesDeDroits)).BeginInit();
            this.groupBox_AMO_PeriodesCouverture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AMO_PeriodesCouverture)).BeginInit();
            this.tabPageAMC.SuspendLayout();
            this.tabPageAttestationPapier.SuspendLayout();
            this.groupBoxInformationsGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTypeDonnees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEnregistrer
            // 
            this.buttonEnregistrer.Enabled = false;
            this.buttonEnregistrer.Location = new System.Drawing.Point(729, 6);
            this.buttonEnregistrer.Name = "buttonEnregistrer";
            this.buttonEnregistrer.Size = new System.Drawing.Size(75, 31);
            this.buttonEnregistrer.TabIndex = 6;
            this.buttonEnregistrer.Text = "&Enregistrer";
            this.toolTipInfo.SetToolTip(this.buttonEnregistrer, "Enregistre les modifications apportées au bénéficiaire.");
            this.buttonEnregistrer.UseVisualStyleBackColor = true;
            this.buttonEnregistrer.Click += new System.EventHandler(this.buttonEnregistrer_Click);
            // 
            // buttonImprimer
            // 
            this.buttonImprimer.Location = new System.Drawing.Point(729, 43);
            this.buttonImprimer.Name = "buttonImprimer";
            this.buttonImprimer.Size = new System.Drawing.Size(75, 31);
            this.buttonImprimer.TabIndex = 7;
            this.buttonImprimer.Text = "&Imprimer ...";
            this.toolTipInfo.SetToolTip(this.buttonImprimer, "Imprime la fiche administrative du bénéficiaire.");
            this.buttonImprimer.UseVisualStyleBackColor = true;
            this.buttonImprimer.Click += new System.EventHandler(this.buttonImprimer_Click);
            // 
            // buttonAnnuler
            // 
            this.buttonAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnuler.Location = new System.Drawing.Point(729, 80);
            this.buttonAnnuler.Name = "buttonAnnuler";
            this.buttonAnnuler.Size = new System.Drawing.Size(75, 31);
            this.buttonAnnuler.TabIndex = 8;
            this.buttonAnnuler.Text = "&Fermer";
            this.toolTipInfo.SetToolTip(this.buttonAnnuler, "Ferme la fiche administrative.");
            this.buttonAnnuler.UseVisualStyleBackColor = true;
            this.buttonAnnuler.Click += new System.EventHandler(this.buttonAnnuler_Click);
            // 
            // tabControlAdministratif
            // 
            this.tabControlAdministratif.Controls.Add(this.tabPageBeneficiaire);
            this.tabControlAdministratif.Controls.Add(this.tabPageAssure);
            this.tabControlAdministratif.Controls.Add(this.tabPageAT);
            this.tabControlAdministratif.Controls.Add(this.tabPageAMO);
            this.tabControlAdministratif.Controls.Add(this.tabPageAMC);
            this.tabControlAdministratif.Controls.Add(this.tabPageAttestationPapier);
            this.tabControlAdministratif.Location = new System.Drawing.Point(10, 120);
            this.tabControlAdministratif.Name = "tabControlAdministratif";
            this.tabControlAdministratif.SelectedIndex = 0;
            this.tabControlAdministratif.Size = new System.Drawing.Size(794, 578);
            this.tabControlAdministratif.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlAdministratif.TabIndex = 5;
            this.tabControlAdministratif.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlAdministratif_Selecting);
            // 
            // tabPageBeneficiaire
            // 
            this.tabPageBeneficiaire.Controls.Add(this.groupBox_Beneficiaire);
            this.tabPageBeneficiaire.Location = new System.Drawing.Point(4, 22);
            this.tabPageBeneficiaire.Name = "tabPageBeneficiaire";
            this.tabPageBeneficiaire.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBeneficiaire.Size = new System.Drawing.Size(786, 552);
            this.tabPageBeneficiaire.TabIndex = 0;
            this.tabPageBeneficiaire.Text = "Bénéficiaire";
            this.tabPageBeneficiaire.UseVisualStyleBackColor = true;
            // 
            // groupBox_Beneficiaire
            // 
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_DateCertification);
            this.groupBox_Beneficiaire.Controls.Add(this.label_Beneficiaire_RegimeInfosSpecifiques);
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_RegimeInfosSpecifiques);
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_RegimeLibelle);
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_Regime);
            this.groupBox_Beneficiaire.Controls.Add(this.label_Beneficiaire_Regime);
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_MedecinTraitantDeclare);
            this.groupBox_Beneficiaire.Controls.Add(this.label_Beneficiaire_MedecinTraitantDeclare);
            this.groupBox_Beneficiaire.Controls.Add(this.labe_Beneficiaire_DateCertification);
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_Qualite);
            this.groupBox_Beneficiaire.Controls.Add(this.label_Beneficiaire_Qualite);
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_Rang);
            this.groupBox_Beneficiaire.Controls.Add(this.label_Beneficiaire_Rang);
            this.groupBox_Beneficiaire.Controls.Add(this.button_Beneficiaire_DonneesEuropeennes);
            this.groupBox_Beneficiaire.Controls.Add(this.label_Beneficiaire_Commentaire);
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_Commentaires);
            this.groupBox_Beneficiaire.Controls.Add(this.groupBox_Beneficiaire_Coordonnees);
            this.groupBox_Beneficiaire.Controls.Add(this.groupBox_Beneficiaire_Medecin);
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_NIRCertifieCle);
            this.groupBox_Beneficiaire.Controls.Add(this.textBox_Beneficiaire_NIRCertifie);
            this.groupBox_Beneficiaire.Controls.Add(this.label_Beneficiaire_NIRCertifie);
            this.groupBox_Beneficiaire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Beneficiaire.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Beneficiaire.Name = "groupBox_Beneficiaire";
            this.groupBox_Beneficiaire.Size = new System.Drawing.Size(780, 546);
            this.groupBox_Beneficiaire.TabIndex = 0;
            this.groupBox_Beneficiaire.TabStop = false;
            // 
            // textBox_Beneficiaire_DateCertification
            // 
            this.textBox_Beneficiaire_DateCertification.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_DateCertification.Location = new System.Drawing.Point(230, 72);
            this.textBox_Beneficiaire_DateCertification.MaxLength = 10;
            this.textBox_Beneficiaire_DateCertification.Name = "textBox_Beneficiaire_DateCertification";
            this.textBox_Beneficiaire_DateCertification.ReadOnly = true;
            this.textBox_Beneficiaire_DateCertification.Size = new System.Drawing.Size(105, 20);
            this.textBox_Beneficiaire_DateCertification.TabIndex = 4;
            this.textBox_Beneficiaire_DateCertification.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Beneficiaire_DateCertification.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_RegimeInfosSpecifiques
            // 
            this.label_Beneficiaire_RegimeInfosSpecifiques.AutoSize = true;
            this.label_Beneficiaire_RegimeInfosSpecifiques.Location = new System.Drawing.Point(363, 99);
            this.label_Beneficiaire_RegimeInfosSpecifiques.Name = "label_Beneficiaire_RegimeInfosSpecifiques";
            this.label_Beneficiaire_RegimeInfosSpecifiques.Size = new System.Drawing.Size(175, 13);
            this.label_Beneficiaire_RegimeInfosSpecifiques.TabIndex = 33;
            this.label_Beneficiaire_RegimeInfosSpecifiques.Text = "Informations spécifiques au régime :";
            // 
            // textBox_Beneficiaire_RegimeInfosSpecifiques
            // 
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.Location = new System.Drawing.Point(366, 115);
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.MaxLength = 47;
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.Multiline = true;
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.Name = "textBox_Beneficiaire_RegimeInfosSpecifiques";
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.ReadOnly = true;
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.Size = new System.Drawing.Size(401, 40);
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.TabIndex = 8;
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            this.textBox_Beneficiaire_RegimeInfosSpecifiques.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NoEnter);
            // 
            // textBox_Beneficiaire_RegimeLibelle
            // 
            this.textBox_Beneficiaire_RegimeLibelle.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_RegimeLibelle.Location = new System.Drawing.Point(418, 28);
            this.textBox_Beneficiaire_RegimeLibelle.MaxLength = 83;
            this.textBox_Beneficiaire_RegimeLibelle.Multiline = true;
            this.textBox_Beneficiaire_RegimeLibelle.Name = "textBox_Beneficiaire_RegimeLibelle";
            this.textBox_Beneficiaire_RegimeLibelle.ReadOnly = true;
            this.textBox_Beneficiaire_RegimeLibelle.Size = new System.Drawing.Size(349, 64);
            this.textBox_Beneficiaire_RegimeLibelle.TabIndex = 7;
            this.textBox_Beneficiaire_RegimeLibelle.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            this.textBox_Beneficiaire_RegimeLibelle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NoEnter);
            // 
            // textBox_Beneficiaire_Regime
            // 
            this.textBox_Beneficiaire_Regime.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_Regime.Location = new System.Drawing.Point(366, 28);
            this.textBox_Beneficiaire_Regime.MaxLength = 2;
            this.textBox_Beneficiaire_Regime.Name = "textBox_Beneficiaire_Regime";
            this.textBox_Beneficiaire_Regime.ReadOnly = true;
            this.textBox_Beneficiaire_Regime.Size = new System.Drawing.Size(46, 20);
            this.textBox_Beneficiaire_Regime.TabIndex = 6;
            this.textBox_Beneficiaire_Regime.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_Regime
            // 
            this.label_Beneficiaire_Regime.AutoSize = true;
            this.label_Beneficiaire_Regime.Location = new System.Drawing.Point(363, 12);
            this.label_Beneficiaire_Regime.Name = "label_Beneficiaire_Regime";
            this.label_Beneficiaire_Regime.Size = new System.Drawing.Size(49, 13);
            this.label_Beneficiaire_Regime.TabIndex = 29;
            this.label_Beneficiaire_Regime.Text = "Régime :";
            // 
            // textBox_Beneficiaire_MedecinTraitantDeclare
            // 
            this.textBox_Beneficiaire_MedecinTraitantDeclare.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_MedecinTraitantDeclare.Location = new System.Drawing.Point(9, 115);
            this.textBox_Beneficiaire_MedecinTraitantDeclare.MaxLength = 53;
            this.textBox_Beneficiaire_MedecinTraitantDeclare.Multiline = true;
            this.textBox_Beneficiaire_MedecinTraitantDeclare.Name = "textBox_Beneficiaire_MedecinTraitantDeclare";
            this.textBox_Beneficiaire_MedecinTraitantDeclare.ReadOnly = true;
            this.textBox_Beneficiaire_MedecinTraitantDeclare.Size = new System.Drawing.Size(326, 40);
            this.textBox_Beneficiaire_MedecinTraitantDeclare.TabIndex = 5;
            this.textBox_Beneficiaire_MedecinTraitantDeclare.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Beneficiaire_MedecinTraitantDeclare.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            this.textBox_Beneficiaire_MedecinTraitantDeclare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NoEnter);
            // 
            // label_Beneficiaire_MedecinTraitantDeclare
            // 
            this.label_Beneficiaire_MedecinTraitantDeclare.AutoSize = true;
            this.label_Beneficiaire_MedecinTraitantDeclare.Location = new System.Drawing.Point(6, 99);
            this.label_Beneficiaire_MedecinTraitantDeclare.Name = "label_Beneficiaire_MedecinTraitantDeclare";
            this.label_Beneficiaire_MedecinTraitantDeclare.Size = new System.Drawing.Size(127, 13);
            this.label_Beneficiaire_MedecinTraitantDeclare.TabIndex = 27;
            this.label_Beneficiaire_MedecinTraitantDeclare.Text = "Médecin traitant déclaré :";
            // 
            // labe_Beneficiaire_DateCertification
            // 
            this.labe_Beneficiaire_DateCertification.AutoSize = true;
            this.labe_Beneficiaire_DateCertification.Location = new System.Drawing.Point(227, 56);
            this.labe_Beneficiaire_DateCertification.Name = "labe_Beneficiaire_DateCertification";
            this.labe_Beneficiaire_DateCertification.Size = new System.Drawing.Size(108, 13);
            this.labe_Beneficiaire_DateCertification.TabIndex = 25;
            this.labe_Beneficiaire_DateCertification.Text = "Date de certification :";
            // 
            // textBox_Beneficiaire_Qualite
            // 
            this.textBox_Beneficiaire_Qualite.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_Qualite.Location = new System.Drawing.Point(84, 28);
            this.textBox_Beneficiaire_Qualite.MaxLength = 45;
            this.textBox_Beneficiaire_Qualite.Name = "textBox_Beneficiaire_Qualite";
            this.textBox_Beneficiaire_Qualite.ReadOnly = true;
            this.textBox_Beneficiaire_Qualite.Size = new System.Drawing.Size(251, 20);
            this.textBox_Beneficiaire_Qualite.TabIndex = 1;
            this.textBox_Beneficiaire_Qualite.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Beneficiaire_Qualite.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_Qualite
            // 
            this.label_Beneficiaire_Qualite.AutoSize = true;
            this.label_Beneficiaire_Qualite.Location = new System.Drawing.Point(81, 12);
            this.label_Beneficiaire_Qualite.Name = "label_Beneficiaire_Qualite";
            this.label_Beneficiaire_Qualite.Size = new System.Drawing.Size(46, 13);
            this.label_Beneficiaire_Qualite.TabIndex = 23;
            this.label_Beneficiaire_Qualite.Text = "Qualité :";
            // 
            // textBox_Beneficiaire_Rang
            // 
            this.textBox_Beneficiaire_Rang.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_Rang.Location = new System.Drawing.Point(11, 28);
            this.textBox_Beneficiaire_Rang.MaxLength = 1;
            this.textBox_Beneficiaire_Rang.Name = "textBox_Beneficiaire_Rang";
            this.textBox_Beneficiaire_Rang.ReadOnly = true;
            this.textBox_Beneficiaire_Rang.Size = new System.Drawing.Size(38, 20);
            this.textBox_Beneficiaire_Rang.TabIndex = 0;
            this.textBox_Beneficiaire_Rang.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Beneficiaire_Rang.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_Rang
            // 
            this.label_Beneficiaire_Rang.AutoSize = true;
            this.label_Beneficiaire_Rang.Location = new System.Drawing.Point(8, 12);
            this.label_Beneficiaire_Rang.Name = "label_Beneficiaire_Rang";
            this.label_Beneficiaire_Rang.Size = new System.Drawing.Size(39, 13);
            this.label_Beneficiaire_Rang.TabIndex = 21;
            this.label_Beneficiaire_Rang.Text = "Rang :";
            // 
            // button_Beneficiaire_DonneesEuropeennes
            // 
            this.button_Beneficiaire_DonneesEuropeennes.Location = new System.Drawing.Point(15, 504);
            this.button_Beneficiaire_DonneesEuropeennes.Name = "button_Beneficiaire_DonneesEuropeennes";
            this.button_Beneficiaire_DonneesEuropeennes.Size = new System.Drawing.Size(129, 31);
            this.button_Beneficiaire_DonneesEuropeennes.TabIndex = 12;
            this.button_Beneficiaire_DonneesEuropeennes.Text = "Données Européennes";
            this.button_Beneficiaire_DonneesEuropeennes.UseVisualStyleBackColor = true;
            this.button_Beneficiaire_DonneesEuropeennes.Click += new System.EventHandler(this.buttonDonneesEuropeennes_Click);
            // 
            // label_Beneficiaire_Commentaire
            // 
            this.label_Beneficiaire_Commentaire.AutoSize = true;
            this.label_Beneficiaire_Commentaire.Location = new System.Drawing.Point(6, 385);
            this.label_Beneficiaire_Commentaire.Name = "label_Beneficiaire_Commentaire";
            this.label_Beneficiaire_Commentaire.Size = new System.Drawing.Size(79, 13);
            this.label_Beneficiaire_Commentaire.TabIndex = 19;
            this.label_Beneficiaire_Commentaire.Text = "Commentaires :";
            // 
            // textBox_Beneficiaire_Commentaires
            // 
            this.textBox_Beneficiaire_Commentaires.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_Beneficiaire_Commentaires.Location = new System.Drawing.Point(6, 401);
            this.textBox_Beneficiaire_Commentaires.MaxLength = 300;
            this.textBox_Beneficiaire_Commentaires.Multiline = true;
            this.textBox_Beneficiaire_Commentaires.Name = "textBox_Beneficiaire_Commentaires";
            this.textBox_Beneficiaire_Commentaires.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Beneficiaire_Commentaires.Size = new System.Drawing.Size(767, 92);
            this.textBox_Beneficiaire_Commentaires.TabIndex = 11;
            this.textBox_Beneficiaire_Commentaires.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Beneficiaire_Commentaires.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // groupBox_Beneficiaire_Coordonnees
            // 
            this.groupBox_Beneficiaire_Coordonnees.Controls.Add(this.button_Beneficiaire_ModifierCoordonneesSaisies);
            this.groupBox_Beneficiaire_Coordonnees.Controls.Add(this.label_Beneficiaire_CoordonneesSaisies);
            this.groupBox_Beneficiaire_Coordonnees.Controls.Add(this.textBox_Beneficiaire_CoordonneesSaisies);
            this.groupBox_Beneficiaire_Coordonnees.Controls.Add(this.label_Beneficiaire_CoordonnesCarte);
            this.groupBox_Beneficiaire_Coordonnees.Controls.Add(this.textBox_Beneficiaire_CoordonneesCarte);
            this.groupBox_Beneficiaire_Coordonnees.Location = new System.Drawing.Point(6, 163);
            this.groupBox_Beneficiaire_Coordonnees.Name = "groupBox_Beneficiaire_Coordonnees";
            this.groupBox_Beneficiaire_Coordonnees.Size = new System.Drawing.Size(767, 141);
            this.groupBox_Beneficiaire_Coordonnees.TabIndex = 9;
            this.groupBox_Beneficiaire_Coordonnees.TabStop = false;
            this.groupBox_Beneficiaire_Coordonnees.Text = "Coordonnées bénéficiaire";
            // 
            // button_Beneficiaire_ModifierCoordonneesSaisies
            // 
            this.button_Beneficiaire_ModifierCoordonneesSaisies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Beneficiaire_ModifierCoordonneesSaisies.Location = new System.Drawing.Point(686, 32);
            this.button_Beneficiaire_ModifierCoordonneesSaisies.Name = "button_Beneficiaire_ModifierCoordonneesSaisies";
            this.button_Beneficiaire_ModifierCoordonneesSaisies.Size = new System.Drawing.Size(75, 31);
            this.button_Beneficiaire_ModifierCoordonneesSaisies.TabIndex = 2;
            this.button_Beneficiaire_ModifierCoordonneesSaisies.Text = "&Modifier ...";
            this.toolTipInfo.SetToolTip(this.button_Beneficiaire_ModifierCoordonneesSaisies, "Permet de saisir ou modifier les coordonnées du bénéficiaire.");
            this.button_Beneficiaire_ModifierCoordonneesSaisies.UseVisualStyleBackColor = true;
            this.button_Beneficiaire_ModifierCoordonneesSaisies.Click += new System.EventHandler(this.buttonModifierCoordonneesSaisies_Click);
            // 
            // label_Beneficiaire_CoordonneesSaisies
            // 
            this.label_Beneficiaire_CoordonneesSaisies.AutoSize = true;
            this.label_Beneficiaire_CoordonneesSaisies.Location = new System.Drawing.Point(357, 16);
            this.label_Beneficiaire_CoordonneesSaisies.Name = "label_Beneficiaire_CoordonneesSaisies";
            this.label_Beneficiaire_CoordonneesSaisies.Size = new System.Drawing.Size(110, 13);
            this.label_Beneficiaire_CoordonneesSaisies.TabIndex = 23;
            this.label_Beneficiaire_CoordonneesSaisies.Text = "Coordonnées saisies :";
            // 
            // textBox_Beneficiaire_CoordonneesSaisies
            // 
            this.textBox_Beneficiaire_CoordonneesSaisies.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_CoordonneesSaisies.Location = new System.Drawing.Point(360, 32);
            this.textBox_Beneficiaire_CoordonneesSaisies.Multiline = true;
            this.textBox_Beneficiaire_CoordonneesSaisies.Name = "textBox_Beneficiaire_CoordonneesSaisies";
            this.textBox_Beneficiaire_CoordonneesSaisies.ReadOnly = true;
            this.textBox_Beneficiaire_CoordonneesSaisies.Size = new System.Drawing.Size(320, 100);
            this.textBox_Beneficiaire_CoordonneesSaisies.TabIndex = 1;
            this.textBox_Beneficiaire_CoordonneesSaisies.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_CoordonnesCarte
            // 
            this.label_Beneficiaire_CoordonnesCarte.AutoSize = true;
            this.label_Beneficiaire_CoordonnesCarte.Location = new System.Drawing.Point(6, 16);
            this.label_Beneficiaire_CoordonnesCarte.Name = "label_Beneficiaire_CoordonnesCarte";
            this.label_Beneficiaire_CoordonnesCarte.Size = new System.Drawing.Size(131, 13);
            this.label_Beneficiaire_CoordonnesCarte.TabIndex = 21;
            this.label_Beneficiaire_CoordonnesCarte.Text = "Adresse issue de la carte :";
            // 
            // textBox_Beneficiaire_CoordonneesCarte
            // 
            this.textBox_Beneficiaire_CoordonneesCarte.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_CoordonneesCarte.Location = new System.Drawing.Point(9, 32);
            this.textBox_Beneficiaire_CoordonneesCarte.Multiline = true;
            this.textBox_Beneficiaire_CoordonneesCarte.Name = "textBox_Beneficiaire_CoordonneesCarte";
            this.textBox_Beneficiaire_CoordonneesCarte.ReadOnly = true;
            this.textBox_Beneficiaire_CoordonneesCarte.Size = new System.Drawing.Size(320, 100);
            this.textBox_Beneficiaire_CoordonneesCarte.TabIndex = 0;
            this.textBox_Beneficiaire_CoordonneesCarte.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // groupBox_Beneficiaire_Medecin
            // 
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.button_Beneficiaire_ModifierMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.textBox_Beneficiaire_TelephoneMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.label_Beneficiaire_TelephoneMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.textBox_Beneficiaire_NumeroADELIMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.label_Beneficiaire_NumeroADELIMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.textBox_Beneficiaire_SpecialiteMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.label_Beneficiaire_SpecialiteMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.textBox_Beneficiaire_PrenomMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.label_Beneficiaire_PrenomMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.textBox_Beneficiaire_NomMedecin);
            this.groupBox_Beneficiaire_Medecin.Controls.Add(this.label_Beneficiaire_NomMedecin);
            this.groupBox_Beneficiaire_Medecin.Location = new System.Drawing.Point(6, 312);
            this.groupBox_Beneficiaire_Medecin.Name = "groupBox_Beneficiaire_Medecin";
            this.groupBox_Beneficiaire_Medecin.Size = new System.Drawing.Size(767, 62);
            this.groupBox_Beneficiaire_Medecin.TabIndex = 10;
            this.groupBox_Beneficiaire_Medecin.TabStop = false;
            this.groupBox_Beneficiaire_Medecin.Text = "Médecin";
            // 
            // button_Beneficiaire_ModifierMedecin
            // 
            this.button_Beneficiaire_ModifierMedecin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Beneficiaire_ModifierMedecin.Location = new System.Drawing.Point(720, 26);
            this.button_Beneficiaire_ModifierMedecin.Name = "button_Beneficiaire_ModifierMedecin";
            this.button_Beneficiaire_ModifierMedecin.Size = new System.Drawing.Size(41, 31);
            this.button_Beneficiaire_ModifierMedecin.TabIndex = 5;
            this.button_Beneficiaire_ModifierMedecin.Text = "...";
            this.toolTipInfo.SetToolTip(this.button_Beneficiaire_ModifierMedecin, "Permet de sélectionner un médecin.");
            this.button_Beneficiaire_ModifierMedecin.UseVisualStyleBackColor = true;
            this.button_Beneficiaire_ModifierMedecin.Click += new System.EventHandler(this.buttonSelectionnerMedecin_Click);
            // 
            // textBox_Beneficiaire_TelephoneMedecin
            // 
            this.textBox_Beneficiaire_TelephoneMedecin.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_TelephoneMedecin.Location = new System.Drawing.Point(611, 32);
            this.textBox_Beneficiaire_TelephoneMedecin.MaxLength = 20;
            this.textBox_Beneficiaire_TelephoneMedecin.Name = "textBox_Beneficiaire_TelephoneMedecin";
            this.textBox_Beneficiaire_TelephoneMedecin.ReadOnly = true;
            this.textBox_Beneficiaire_TelephoneMedecin.Size = new System.Drawing.Size(103, 20);
            this.textBox_Beneficiaire_TelephoneMedecin.TabIndex = 4;
            this.textBox_Beneficiaire_TelephoneMedecin.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_TelephoneMedecin
            // 
            this.label_Beneficiaire_TelephoneMedecin.AutoSize = true;
            this.label_Beneficiaire_TelephoneMedecin.Location = new System.Drawing.Point(608, 16);
            this.label_Beneficiaire_TelephoneMedecin.Name = "label_Beneficiaire_TelephoneMedecin";
            this.label_Beneficiaire_TelephoneMedecin.Size = new System.Drawing.Size(64, 13);
            this.label_Beneficiaire_TelephoneMedecin.TabIndex = 23;
            this.label_Beneficiaire_TelephoneMedecin.Text = "Téléphone :";
            // 
            // textBox_Beneficiaire_NumeroADELIMedecin
            // 
            this.textBox_Beneficiaire_NumeroADELIMedecin.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_NumeroADELIMedecin.Location = new System.Drawing.Point(437, 32);
            this.textBox_Beneficiaire_NumeroADELIMedecin.Name = "textBox_Beneficiaire_NumeroADELIMedecin";
            this.textBox_Beneficiaire_NumeroADELIMedecin.ReadOnly = true;
            this.textBox_Beneficiaire_NumeroADELIMedecin.Size = new System.Drawing.Size(167, 20);
            this.textBox_Beneficiaire_NumeroADELIMedecin.TabIndex = 3;
            this.textBox_Beneficiaire_NumeroADELIMedecin.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_NumeroADELIMedecin
            // 
            this.label_Beneficiaire_NumeroADELIMedecin.AutoSize = true;
            this.label_Beneficiaire_NumeroADELIMedecin.Location = new System.Drawing.Point(434, 16);
            this.label_Beneficiaire_NumeroADELIMedecin.Name = "label_Beneficiaire_NumeroADELIMedecin";
            this.label_Beneficiaire_NumeroADELIMedecin.Size = new System.Drawing.Size(84, 13);
            this.label_Beneficiaire_NumeroADELIMedecin.TabIndex = 21;
            this.label_Beneficiaire_NumeroADELIMedecin.Text = "Numéro ADELI :";
            // 
            // textBox_Beneficiaire_SpecialiteMedecin
            // 
            this.textBox_Beneficiaire_SpecialiteMedecin.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_SpecialiteMedecin.Location = new System.Drawing.Point(375, 32);
            this.textBox_Beneficiaire_SpecialiteMedecin.Name = "textBox_Beneficiaire_SpecialiteMedecin";
            this.textBox_Beneficiaire_SpecialiteMedecin.ReadOnly = true;
            this.textBox_Beneficiaire_SpecialiteMedecin.Size = new System.Drawing.Size(56, 20);
            this.textBox_Beneficiaire_SpecialiteMedecin.TabIndex = 2;
            this.textBox_Beneficiaire_SpecialiteMedecin.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_SpecialiteMedecin
            // 
            this.label_Beneficiaire_SpecialiteMedecin.AutoSize = true;
            this.label_Beneficiaire_SpecialiteMedecin.Location = new System.Drawing.Point(372, 16);
            this.label_Beneficiaire_SpecialiteMedecin.Name = "label_Beneficiaire_SpecialiteMedecin";
            this.label_Beneficiaire_SpecialiteMedecin.Size = new System.Drawing.Size(59, 13);
            this.label_Beneficiaire_SpecialiteMedecin.TabIndex = 19;
            this.label_Beneficiaire_SpecialiteMedecin.Text = "Spécialité :";
            // 
            // textBox_Beneficiaire_PrenomMedecin
            // 
            this.textBox_Beneficiaire_PrenomMedecin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_Beneficiaire_PrenomMedecin.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_PrenomMedecin.Location = new System.Drawing.Point(196, 32);
            this.textBox_Beneficiaire_PrenomMedecin.Name = "textBox_Beneficiaire_PrenomMedecin";
            this.textBox_Beneficiaire_PrenomMedecin.ReadOnly = true;
            this.textBox_Beneficiaire_PrenomMedecin.Size = new System.Drawing.Size(173, 20);
            this.textBox_Beneficiaire_PrenomMedecin.TabIndex = 1;
            this.textBox_Beneficiaire_PrenomMedecin.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_PrenomMedecin
            // 
            this.label_Beneficiaire_PrenomMedecin.AutoSize = true;
            this.label_Beneficiaire_PrenomMedecin.Location = new System.Drawing.Point(193, 16);
            this.label_Beneficiaire_PrenomMedecin.Name = "label_Beneficiaire_PrenomMedecin";
            this.label_Beneficiaire_PrenomMedecin.Size = new System.Drawing.Size(49, 13);
            this.label_Beneficiaire_PrenomMedecin.TabIndex = 17;
            this.label_Beneficiaire_PrenomMedecin.Text = "Prénom :";
            // 
            // textBox_Beneficiaire_NomMedecin
            // 
            this.textBox_Beneficiaire_NomMedecin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_Beneficiaire_NomMedecin.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_NomMedecin.Location = new System.Drawing.Point(9, 32);
            this.textBox_Beneficiaire_NomMedecin.Name = "textBox_Beneficiaire_NomMedecin";
            this.textBox_Beneficiaire_NomMedecin.ReadOnly = true;
            this.textBox_Beneficiaire_NomMedecin.Size = new System.Drawing.Size(181, 20);
            this.textBox_Beneficiaire_NomMedecin.TabIndex = 0;
            this.textBox_Beneficiaire_NomMedecin.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_NomMedecin
            // 
            this.label_Beneficiaire_NomMedecin.AutoSize = true;
            this.label_Beneficiaire_NomMedecin.Location = new System.Drawing.Point(6, 16);
            this.label_Beneficiaire_NomMedecin.Name = "label_Beneficiaire_NomMedecin";
            this.label_Beneficiaire_NomMedecin.Size = new System.Drawing.Size(35, 13);
            this.label_Beneficiaire_NomMedecin.TabIndex = 15;
            this.label_Beneficiaire_NomMedecin.Text = "Nom :";
            // 
            // textBox_Beneficiaire_NIRCertifieCle
            // 
            this.textBox_Beneficiaire_NIRCertifieCle.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_NIRCertifieCle.Location = new System.Drawing.Point(174, 72);
            this.textBox_Beneficiaire_NIRCertifieCle.MaxLength = 2;
            this.textBox_Beneficiaire_NIRCertifieCle.Name = "textBox_Beneficiaire_NIRCertifieCle";
            this.textBox_Beneficiaire_NIRCertifieCle.ReadOnly = true;
            this.textBox_Beneficiaire_NIRCertifieCle.Size = new System.Drawing.Size(19, 20);
            this.textBox_Beneficiaire_NIRCertifieCle.TabIndex = 3;
            this.textBox_Beneficiaire_NIRCertifieCle.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Beneficiaire_NIRCertifieCle.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Beneficiaire_NIRCertifie
            // 
            this.textBox_Beneficiaire_NIRCertifie.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Beneficiaire_NIRCertifie.Location = new System.Drawing.Point(9, 72);
            this.textBox_Beneficiaire_NIRCertifie.MaxLength = 13;
            this.textBox_Beneficiaire_NIRCertifie.Name = "textBox_Beneficiaire_NIRCertifie";
            this.textBox_Beneficiaire_NIRCertifie.ReadOnly = true;
            this.textBox_Beneficiaire_NIRCertifie.Size = new System.Drawing.Size(159, 20);
            this.textBox_Beneficiaire_NIRCertifie.TabIndex = 2;
            this.textBox_Beneficiaire_NIRCertifie.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Beneficiaire_NIRCertifie.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Beneficiaire_NIRCertifie
            // 
            this.label_Beneficiaire_NIRCertifie.AutoSize = true;
            this.label_Beneficiaire_NIRCertifie.Location = new System.Drawing.Point(6, 56);
            this.label_Beneficiaire_NIRCertifie.Name = "label_Beneficiaire_NIRCertifie";
            this.label_Beneficiaire_NIRCertifie.Size = new System.Drawing.Size(66, 13);
            this.label_Beneficiaire_NIRCertifie.TabIndex = 13;
            this.label_Beneficiaire_NIRCertifie.Text = "NIR certifié :";
            // 
            // tabPageAssure
            // 
            this.tabPageAssure.Controls.Add(this.groupBox_Assure);
            this.tabPageAssure.Location = new System.Drawing.Point(4, 22);
            this.tabPageAssure.Name = "tabPageAssure";
            this.tabPageAssure.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAssure.Size = new System.Drawing.Size(786, 552);
            this.tabPageAssure.TabIndex = 1;
            this.tabPageAssure.Text = "Assuré";
            this.tabPageAssure.UseVisualStyleBackColor = true;
            // 
            // groupBox_Assure
            // 
            this.groupBox_Assure.Controls.Add(this.groupBox_Assure_IdentificationCaisse);
            this.groupBox_Assure.Controls.Add(this.groupBox_Assure_InformationsCarteVitale);
            this.groupBox_Assure.Controls.Add(this.label_Assure_Rang);
            this.groupBox_Assure.Controls.Add(this.label_Assure_DateNaissance);
            this.groupBox_Assure.Controls.Add(this.label_Assure_NomPatronymique);
            this.groupBox_Assure.Controls.Add(this.label_Assure_Prenom);
            this.groupBox_Assure.Controls.Add(this.label_Assure_Nom);
            this.groupBox_Assure.Controls.Add(this.textBox_Assure_Rang);
            this.groupBox_Assure.Controls.Add(this.textBox_Assure_DateNaissance);
            this.groupBox_Assure.Controls.Add(this.textBox_Assure_NomPatronymique);
            this.groupBox_Assure.Controls.Add(this.textBox_Assure_Prenom);
            this.groupBox_Assure.Controls.Add(this.textBox_Assure_Nom);
            this.groupBox_Assure.Controls.Add(this.groupBox_Assure_CoordonneesCaisse);
            this.groupBox_Assure.Controls.Add(this.groupBox_Assure_ServiceAMO);
            this.groupBox_Assure.Controls.Add(this.button_Assure_DonnesEuropeennes);
            this.groupBox_Assure.Location = new System.Drawing.Point(3, 3);
            this.groupBox_Assure.Name = "groupBox_Assure";
            this.groupBox_Assure.Size = new System.Drawing.Size(780, 546);
            this.groupBox_Assure.TabIndex = 55;
            this.groupBox_Assure.TabStop = false;
            // 
            // groupBox_Assure_IdentificationCaisse
            // 
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.buttonSelectionnerCaisse);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.label_Assure_Libelle);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.label_Assure_Gestion);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.label_Assure_Regime);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.textBox_Assure_Gestion);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.label_Assure_Caisse);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.textBox_Assure_LibelleMigrant);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.label_Assure_Centre);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.textBox_Assure_Caisse);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.textBox_Assure_Regime);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.textBox_Assure_Centre);
            this.groupBox_Assure_IdentificationCaisse.Controls.Add(this.textBox_Assure_Libelle);
            this.groupBox_Assure_IdentificationCaisse.Location = new System.Drawing.Point(310, 14);
            this.groupBox_Assure_IdentificationCaisse.Name = "groupBox_Assure_IdentificationCaisse";
            this.groupBox_Assure_IdentificationCaisse.Size = new System.Drawing.Size(460, 193);
            this.groupBox_Assure_IdentificationCaisse.TabIndex = 5;
            this.groupBox_Assure_IdentificationCaisse.TabStop = false;
            this.groupBox_Assure_IdentificationCaisse.Text = "Identification de la caisse";
            // 
            // buttonSelectionnerCaisse
            // 
            this.buttonSelectionnerCaisse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectionnerCaisse.Location = new System.Drawing.Point(292, 26);
            this.buttonSelectionnerCaisse.Name = "buttonSelectionnerCaisse";
            this.buttonSelectionnerCaisse.Size = new System.Drawing.Size(41, 31);
            this.buttonSelectionnerCaisse.TabIndex = 56;
            this.buttonSelectionnerCaisse.Text = "...";
            this.toolTipInfo.SetToolTip(this.buttonSelectionnerCaisse, "Permet de sélectionner la caisse.");
            this.buttonSelectionnerCaisse.UseVisualStyleBackColor = true;
            this.buttonSelectionnerCaisse.Click += new System.EventHandler(this.buttonSelectionnerCaisse_Click);
            // 
            // label_Assure_Libelle
            // 
            this.label_Assure_Libelle.AutoSize = true;
            this.label_Assure_Libelle.Location = new System.Drawing.Point(6, 63);
            this.label_Assure_Libelle.Name = "label_Assure_Libelle";
            this.label_Assure_Libelle.Size = new System.Drawing.Size(43, 13);
            this.label_Assure_Libelle.TabIndex = 67;
            this.label_Assure_Libelle.Text = "Libellé :";
            // 
            // label_Assure_Gestion
            // 
            this.label_Assure_Gestion.AutoSize = true;
            this.label_Assure_Gestion.Location = new System.Drawing.Point(6, 136);
            this.label_Assure_Gestion.Name = "label_Assure_Gestion";
            this.label_Assure_Gestion.Size = new System.Drawing.Size(49, 13);
            this.label_Assure_Gestion.TabIndex = 66;
            this.label_Assure_Gestion.Text = "Gestion :";
            // 
            // label_Assure_Regime
            // 
            this.label_Assure_Regime.AutoSize = true;
            this.label_Assure_Regime.Location = new System.Drawing.Point(6, 16);
            this.label_Assure_Regime.Name = "label_Assure_Regime";
            this.label_Assure_Regime.Size = new System.Drawing.Size(49, 13);
            this.label_Assure_Regime.TabIndex = 61;
            this.label_Assure_Regime.Text = "Régime :";
            // 
            // textBox_Assure_Gestion
            // 
            this.textBox_Assure_Gestion.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Gestion.Location = new System.Drawing.Point(9, 152);
            this.textBox_Assure_Gestion.MaxLength = 2;
            this.textBox_Assure_Gestion.Name = "textBox_Assure_Gestion";
            this.textBox_Assure_Gestion.ReadOnly = true;
            this.textBox_Assure_Gestion.Size = new System.Drawing.Size(83, 20);
            this.textBox_Assure_Gestion.TabIndex = 4;
            this.textBox_Assure_Gestion.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_Gestion.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Assure_Caisse
            // 
            this.label_Assure_Caisse.AutoSize = true;
            this.label_Assure_Caisse.Location = new System.Drawing.Point(95, 16);
            this.label_Assure_Caisse.Name = "label_Assure_Caisse";
            this.label_Assure_Caisse.Size = new System.Drawing.Size(71, 13);
            this.label_Assure_Caisse.TabIndex = 62;
            this.label_Assure_Caisse.Text = "Code caisse :";
            // 
            // textBox_Assure_LibelleMigrant
            // 
            this.textBox_Assure_LibelleMigrant.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_LibelleMigrant.Location = new System.Drawing.Point(98, 152);
            this.textBox_Assure_LibelleMigrant.MaxLength = 60;
            this.textBox_Assure_LibelleMigrant.Multiline = true;
            this.textBox_Assure_LibelleMigrant.Name = "textBox_Assure_LibelleMigrant";
            this.textBox_Assure_LibelleMigrant.ReadOnly = true;
            this.textBox_Assure_LibelleMigrant.Size = new System.Drawing.Size(356, 33);
            this.textBox_Assure_LibelleMigrant.TabIndex = 5;
            this.textBox_Assure_LibelleMigrant.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_LibelleMigrant.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            this.textBox_Assure_LibelleMigrant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NoEnter);
            // 
            // label_Assure_Centre
            // 
            this.label_Assure_Centre.AutoSize = true;
            this.label_Assure_Centre.Location = new System.Drawing.Point(194, 16);
            this.label_Assure_Centre.Name = "label_Assure_Centre";
            this.label_Assure_Centre.Size = new System.Drawing.Size(44, 13);
            this.label_Assure_Centre.TabIndex = 63;
            this.label_Assure_Centre.Text = "Centre :";
            // 
            // textBox_Assure_Caisse
            // 
            this.textBox_Assure_Caisse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBox_Assure_Caisse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox_Assure_Caisse.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Caisse.Location = new System.Drawing.Point(98, 32);
            this.textBox_Assure_Caisse.MaxLength = 3;
            this.textBox_Assure_Caisse.Name = "textBox_Assure_Caisse";
            this.textBox_Assure_Caisse.ReadOnly = true;
            this.textBox_Assure_Caisse.Size = new System.Drawing.Size(37, 20);
            this.textBox_Assure_Caisse.TabIndex = 1;
            this.textBox_Assure_Caisse.TextChanged += new System.EventHandler(this.NumeroCaisse_ValueChanged);
            this.textBox_Assure_Caisse.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_Regime
            // 
            this.textBox_Assure_Regime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBox_Assure_Regime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox_Assure_Regime.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Regime.Location = new System.Drawing.Point(9, 32);
            this.textBox_Assure_Regime.MaxLength = 2;
            this.textBox_Assure_Regime.Name = "textBox_Assure_Regime";
            this.textBox_Assure_Regime.ReadOnly = true;
            this.textBox_Assure_Regime.Size = new System.Drawing.Size(37, 20);
            this.textBox_Assure_Regime.TabIndex = 0;
            this.textBox_Assure_Regime.TextChanged += new System.EventHandler(this.NumeroCaisse_ValueChanged);
            this.textBox_Assure_Regime.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_Centre
            // 
            this.textBox_Assure_Centre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBox_Assure_Centre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox_Assure_Centre.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Centre.Location = new System.Drawing.Point(197, 32);
            this.textBox_Assure_Centre.MaxLength = 4;
            this.textBox_Assure_Centre.Name = "textBox_Assure_Centre";
            this.textBox_Assure_Centre.ReadOnly = true;
            this.textBox_Assure_Centre.Size = new System.Drawing.Size(83, 20);
            this.textBox_Assure_Centre.TabIndex = 2;
            this.textBox_Assure_Centre.TextChanged += new System.EventHandler(this.NumeroCaisse_ValueChanged);
            this.textBox_Assure_Centre.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_Libelle
            // 
            this.textBox_Assure_Libelle.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Libelle.Location = new System.Drawing.Point(9, 79);
            this.textBox_Assure_Libelle.MaxLength = 83;
            this.textBox_Assure_Libelle.Multiline = true;
            this.textBox_Assure_Libelle.Name = "textBox_Assure_Libelle";
            this.textBox_Assure_Libelle.ReadOnly = true;
            this.textBox_Assure_Libelle.Size = new System.Drawing.Size(445, 45);
            this.textBox_Assure_Libelle.TabIndex = 3;
            this.textBox_Assure_Libelle.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_Libelle.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            this.textBox_Assure_Libelle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NoEnter);
            // 
            // groupBox_Assure_InformationsCarteVitale
            // 
            this.groupBox_Assure_InformationsCarteVitale.Controls.Add(this.label_Assure_NumeroSerieCarte);
            this.groupBox_Assure_InformationsCarteVitale.Controls.Add(this.textBox_Assure_NumeroSerieCarte);
            this.groupBox_Assure_InformationsCarteVitale.Controls.Add(this.label_Assure_DateDerniereMAJ);
            this.groupBox_Assure_InformationsCarteVitale.Controls.Add(this.textBox_Assure_DateDerniereMAJ);
            this.groupBox_Assure_InformationsCarteVitale.Controls.Add(this.label_Assure_TypeCarte);
            this.groupBox_Assure_InformationsCarteVitale.Controls.Add(this.label_Assure_DateFinValidite);
            this.groupBox_Assure_InformationsCarteVitale.Controls.Add(this.textBox_Assure_DateFinValidite);
            this.groupBox_Assure_InformationsCarteVitale.Controls.Add(this.textBox_Assure_TypeCarte);
            this.groupBox_Assure_InformationsCarteVitale.Location = new System.Drawing.Point(310, 372);
            this.groupBox_Assure_InformationsCarteVitale.Name = "groupBox_Assure_InformationsCarteVitale";
            this.groupBox_Assure_InformationsCarteVitale.Size = new System.Drawing.Size(298, 110);
            this.groupBox_Assure_InformationsCarteVitale.TabIndex = 8;
            this.groupBox_Assure_InformationsCarteVitale.TabStop = false;
            this.groupBox_Assure_InformationsCarteVitale.Text = "Informations sur la carte Vitale";
            // 
            // label_Assure_NumeroSerieCarte
            // 
            this.label_Assure_NumeroSerieCarte.AutoSize = true;
            this.label_Assure_NumeroSerieCarte.Location = new System.Drawing.Point(6, 16);
            this.label_Assure_NumeroSerieCarte.Name = "label_Assure_NumeroSerieCarte";
            this.label_Assure_NumeroSerieCarte.Size = new System.Drawing.Size(90, 13);
            this.label_Assure_NumeroSerieCarte.TabIndex = 48;
            this.label_Assure_NumeroSerieCarte.Text = "Numéro de série :";
            // 
            // textBox_Assure_NumeroSerieCarte
            // 
            this.textBox_Assure_NumeroSerieCarte.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_NumeroSerieCarte.Location = new System.Drawing.Point(9, 32);
            this.textBox_Assure_NumeroSerieCarte.MaxLength = 9;
            this.textBox_Assure_NumeroSerieCarte.Name = "textBox_Assure_NumeroSerieCarte";
            this.textBox_Assure_NumeroSerieCarte.ReadOnly = true;
            this.textBox_Assure_NumeroSerieCarte.Size = new System.Drawing.Size(124, 20);
            this.textBox_Assure_NumeroSerieCarte.TabIndex = 0;
            this.textBox_Assure_NumeroSerieCarte.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_NumeroSerieCarte.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Assure_DateDerniereMAJ
            // 
            this.label_Assure_DateDerniereMAJ.AutoSize = true;
            this.label_Assure_DateDerniereMAJ.Location = new System.Drawing.Point(6, 60);
            this.label_Assure_DateDerniereMAJ.Name = "label_Assure_DateDerniereMAJ";
            this.label_Assure_DateDerniereMAJ.Size = new System.Drawing.Size(130, 13);
            this.label_Assure_DateDerniereMAJ.TabIndex = 49;
            this.label_Assure_DateDerniereMAJ.Text = "Date dernière mise à jour :";
            // 
            // textBox_Assure_DateDerniereMAJ
            // 
            this.textBox_Assure_DateDerniereMAJ.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_DateDerniereMAJ.Location = new System.Drawing.Point(9, 76);
            this.textBox_Assure_DateDerniereMAJ.MaxLength = 10;
            this.textBox_Assure_DateDerniereMAJ.Name = "textBox_Assure_DateDerniereMAJ";
            this.textBox_Assure_DateDerniereMAJ.ReadOnly = true;
            this.textBox_Assure_DateDerniereMAJ.Size = new System.Drawing.Size(124, 20);
            this.textBox_Assure_DateDerniereMAJ.TabIndex = 2;
            this.textBox_Assure_DateDerniereMAJ.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_DateDerniereMAJ.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Assure_TypeCarte
            // 
            this.label_Assure_TypeCarte.AutoSize = true;
            this.label_Assure_TypeCarte.Location = new System.Drawing.Point(164, 60);
            this.label_Assure_TypeCarte.Name = "label_Assure_TypeCarte";
            this.label_Assure_TypeCarte.Size = new System.Drawing.Size(90, 13);
            this.label_Assure_TypeCarte.TabIndex = 51;
            this.label_Assure_TypeCarte.Text = "Type de la carte :";
            // 
            // label_Assure_DateFinValidite
            // 
            this.label_Assure_DateFinValidite.AutoSize = true;
            this.label_Assure_DateFinValidite.Location = new System.Drawing.Point(164, 16);
            this.label_Assure_DateFinValidite.Name = "label_Assure_DateFinValidite";
            this.label_Assure_DateFinValidite.Size = new System.Drawing.Size(116, 13);
            this.label_Assure_DateFinValidite.TabIndex = 50;
            this.label_Assure_DateFinValidite.Text = "Date de fin de validité :";
            // 
            // textBox_Assure_DateFinValidite
            // 
            this.textBox_Assure_DateFinValidite.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_DateFinValidite.Location = new System.Drawing.Point(167, 32);
            this.textBox_Assure_DateFinValidite.MaxLength = 10;
            this.textBox_Assure_DateFinValidite.Name = "textBox_Assure_DateFinValidite";
            this.textBox_Assure_DateFinValidite.ReadOnly = true;
            this.textBox_Assure_DateFinValidite.Size = new System.Drawing.Size(121, 20);
            this.textBox_Assure_DateFinValidite.TabIndex = 1;
            this.textBox_Assure_DateFinValidite.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_DateFinValidite.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_TypeCarte
            // 
            this.textBox_Assure_TypeCarte.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_TypeCarte.Location = new System.Drawing.Point(167, 76);
            this.textBox_Assure_TypeCarte.MaxLength = 8;
            this.textBox_Assure_TypeCarte.Name = "textBox_Assure_TypeCarte";
            this.textBox_Assure_TypeCarte.ReadOnly = true;
            this.textBox_Assure_TypeCarte.Size = new System.Drawing.Size(121, 20);
            this.textBox_Assure_TypeCarte.TabIndex = 3;
            this.textBox_Assure_TypeCarte.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_TypeCarte.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Assure_Rang
            // 
            this.label_Assure_Rang.AutoSize = true;
            this.label_Assure_Rang.Location = new System.Drawing.Point(154, 159);
            this.label_Assure_Rang.Name = "label_Assure_Rang";
            this.label_Assure_Rang.Size = new System.Drawing.Size(39, 13);
            this.label_Assure_Rang.TabIndex = 46;
            this.label_Assure_Rang.Text = "Rang :";
            // 
            // label_Assure_DateNaissance
            // 
            this.label_Assure_DateNaissance.AutoSize = true;
            this.label_Assure_DateNaissance.Location = new System.Drawing.Point(14, 159);
            this.label_Assure_DateNaissance.Name = "label_Assure_DateNaissance";
            this.label_Assure_DateNaissance.Size = new System.Drawing.Size(102, 13);
            this.label_Assure_DateNaissance.TabIndex = 45;
            this.label_Assure_DateNaissance.Text = "Date de naissance :";
            // 
            // label_Assure_NomPatronymique
            // 
            this.label_Assure_NomPatronymique.AutoSize = true;
            this.label_Assure_NomPatronymique.Location = new System.Drawing.Point(12, 111);
            this.label_Assure_NomPatronymique.Name = "label_Assure_NomPatronymique";
            this.label_Assure_NomPatronymique.Size = new System.Drawing.Size(101, 13);
            this.label_Assure_NomPatronymique.TabIndex = 42;
            this.label_Assure_NomPatronymique.Text = "Nom patronymique :";
            // 
            // label_Assure_Prenom
            // 
            this.label_Assure_Prenom.AutoSize = true;
            this.label_Assure_Prenom.Location = new System.Drawing.Point(12, 64);
            this.label_Assure_Prenom.Name = "label_Assure_Prenom";
            this.label_Assure_Prenom.Size = new System.Drawing.Size(49, 13);
            this.label_Assure_Prenom.TabIndex = 41;
            this.label_Assure_Prenom.Text = "Prénom :";
            // 
            // label_Assure_Nom
            // 
            this.label_Assure_Nom.AutoSize = true;
            this.label_Assure_Nom.Location = new System.Drawing.Point(12, 17);
            this.label_Assure_Nom.Name = "label_Assure_Nom";
            this.label_Assure_Nom.Size = new System.Drawing.Size(35, 13);
            this.label_Assure_Nom.TabIndex = 40;
            this.label_Assure_Nom.Text = "Nom :";
            // 
            // textBox_Assure_Rang
            // 
            this.textBox_Assure_Rang.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Rang.Location = new System.Drawing.Point(157, 175);
            this.textBox_Assure_Rang.MaxLength = 1;
            this.textBox_Assure_Rang.Name = "textBox_Assure_Rang";
            this.textBox_Assure_Rang.ReadOnly = true;
            this.textBox_Assure_Rang.Size = new System.Drawing.Size(37, 20);
            this.textBox_Assure_Rang.TabIndex = 4;
            this.textBox_Assure_Rang.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_Rang.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_DateNaissance
            // 
            this.textBox_Assure_DateNaissance.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_DateNaissance.Location = new System.Drawing.Point(17, 175);
            this.textBox_Assure_DateNaissance.MaxLength = 10;
            this.textBox_Assure_DateNaissance.Name = "textBox_Assure_DateNaissance";
            this.textBox_Assure_DateNaissance.ReadOnly = true;
            this.textBox_Assure_DateNaissance.Size = new System.Drawing.Size(124, 20);
            this.textBox_Assure_DateNaissance.TabIndex = 3;
            this.textBox_Assure_DateNaissance.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_DateNaissance.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_NomPatronymique
            // 
            this.textBox_Assure_NomPatronymique.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_Assure_NomPatronymique.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_NomPatronymique.Location = new System.Drawing.Point(17, 127);
            this.textBox_Assure_NomPatronymique.MaxLength = 27;
            this.textBox_Assure_NomPatronymique.Name = "textBox_Assure_NomPatronymique";
            this.textBox_Assure_NomPatronymique.ReadOnly = true;
            this.textBox_Assure_NomPatronymique.Size = new System.Drawing.Size(265, 20);
            this.textBox_Assure_NomPatronymique.TabIndex = 2;
            this.textBox_Assure_NomPatronymique.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_NomPatronymique.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_Prenom
            // 
            this.textBox_Assure_Prenom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_Assure_Prenom.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Prenom.Location = new System.Drawing.Point(17, 80);
            this.textBox_Assure_Prenom.MaxLength = 15;
            this.textBox_Assure_Prenom.Name = "textBox_Assure_Prenom";
            this.textBox_Assure_Prenom.ReadOnly = true;
            this.textBox_Assure_Prenom.Size = new System.Drawing.Size(265, 20);
            this.textBox_Assure_Prenom.TabIndex = 1;
            this.textBox_Assure_Prenom.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_Prenom.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_Nom
            // 
            this.textBox_Assure_Nom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_Assure_Nom.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Nom.Location = new System.Drawing.Point(17, 33);
            this.textBox_Assure_Nom.MaxLength = 25;
            this.textBox_Assure_Nom.Name = "textBox_Assure_Nom";
            this.textBox_Assure_Nom.ReadOnly = true;
            this.textBox_Assure_Nom.Size = new System.Drawing.Size(265, 20);
            this.textBox_Assure_Nom.TabIndex = 0;
            this.textBox_Assure_Nom.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_Nom.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // groupBox_Assure_CoordonneesCaisse
            // 
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.buttonAjouterModifier);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.label_Assure_Cedex);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.textBox_Assure_Cedex);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.label_Assure_CaisseFax);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.label_Assure_CaisseTelephone);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.label_Assure_Ville);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.label_Assure_CP);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.label_Assure_Adresse);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.label_Assure_CaisseNom);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.textBox_Assure_Ville);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.textBox_Assure_CP);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.textBox_Assure_Adresse);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.textBox_Assure_CaisseFax);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.textBox_Assure_CaisseTelephone);
            this.groupBox_Assure_CoordonneesCaisse.Controls.Add(this.textBox_Assure_CaisseNom);
            this.groupBox_Assure_CoordonneesCaisse.Location = new System.Drawing.Point(11, 218);
            this.groupBox_Assure_CoordonneesCaisse.Name = "groupBox_Assure_CoordonneesCaisse";
            this.groupBox_Assure_CoordonneesCaisse.Size = new System.Drawing.Size(759, 144);
            this.groupBox_Assure_CoordonneesCaisse.TabIndex = 6;
            this.groupBox_Assure_CoordonneesCaisse.TabStop = false;
            this.groupBox_Assure_CoordonneesCaisse.Text = "Coordonnées de la caisse";
            // 
            // buttonAjouterModifier
            // 
            this.buttonAjouterModifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAjouterModifier.Location = new System.Drawing.Point(351, 13);
            this.buttonAjouterModifier.Name = "buttonAjouterModifier";
            this.buttonAjouterModifier.Size = new System.Drawing.Size(77, 31);
            this.buttonAjouterModifier.TabIndex = 57;
            this.buttonAjouterModifier.Text = "Modifier ...";
            this.toolTipInfo.SetToolTip(this.buttonAjouterModifier, "Permet de modifier les données de la caisse.");
            this.buttonAjouterModifier.UseVisualStyleBackColor = true;
            this.buttonAjouterModifier.Click += new System.EventHandler(this.buttonModifierCaisse_Click);
            // 
            // label_Assure_Cedex
            // 
            this.label_Assure_Cedex.AutoSize = true;
            this.label_Assure_Cedex.Location = new System.Drawing.Point(583, 117);
            this.label_Assure_Cedex.Name = "label_Assure_Cedex";
            this.label_Assure_Cedex.Size = new System.Drawing.Size(43, 13);
            this.label_Assure_Cedex.TabIndex = 55;
            this.label_Assure_Cedex.Text = "Cedex :";
            // 
            // textBox_Assure_Cedex
            // 
            this.textBox_Assure_Cedex.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Cedex.Location = new System.Drawing.Point(629, 114);
            this.textBox_Assure_Cedex.MaxLength = 9;
            this.textBox_Assure_Cedex.Name = "textBox_Assure_Cedex";
            this.textBox_Assure_Cedex.ReadOnly = true;
            this.textBox_Assure_Cedex.Size = new System.Drawing.Size(124, 20);
            this.textBox_Assure_Cedex.TabIndex = 6;
            this.textBox_Assure_Cedex.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_Assure_CaisseFax
            // 
            this.label_Assure_CaisseFax.AutoSize = true;
            this.label_Assure_CaisseFax.Location = new System.Drawing.Point(601, 22);
            this.label_Assure_CaisseFax.Name = "label_Assure_CaisseFax";
            this.label_Assure_CaisseFax.Size = new System.Drawing.Size(30, 13);
            this.label_Assure_CaisseFax.TabIndex = 53;
            this.label_Assure_CaisseFax.Text = "Fax :";
            // 
            // label_Assure_CaisseTelephone
            // 
            this.label_Assure_CaisseTelephone.AutoSize = true;
            this.label_Assure_CaisseTelephone.Location = new System.Drawing.Point(441, 22);
            this.label_Assure_CaisseTelephone.Name = "label_Assure_CaisseTelephone";
            this.label_Assure_CaisseTelephone.Size = new System.Drawing.Size(28, 13);
            this.label_Assure_CaisseTelephone.TabIndex = 52;
            this.label_Assure_CaisseTelephone.Text = "Tél :";
            // 
            // label_Assure_Ville
            // 
            this.label_Assure_Ville.AutoSize = true;
            this.label_Assure_Ville.Location = new System.Drawing.Point(186, 117);
            this.label_Assure_Ville.Name = "label_Assure_Ville";
            this.label_Assure_Ville.Size = new System.Drawing.Size(32, 13);
            this.label_Assure_Ville.TabIndex = 51;
            this.label_Assure_Ville.Text = "Ville :";
            // 
            // label_Assure_CP
            // 
            this.label_Assure_CP.AutoSize = true;
            this.label_Assure_CP.Location = new System.Drawing.Point(5, 117);
            this.label_Assure_CP.Name = "label_Assure_CP";
            this.label_Assure_CP.Size = new System.Drawing.Size(69, 13);
            this.label_Assure_CP.TabIndex = 50;
            this.label_Assure_CP.Text = "Code postal :";
            // 
            // label_Assure_Adresse
            // 
            this.label_Assure_Adresse.AutoSize = true;
            this.label_Assure_Adresse.Location = new System.Drawing.Point(3, 56);
            this.label_Assure_Adresse.Name = "label_Assure_Adresse";
            this.label_Assure_Adresse.Size = new System.Drawing.Size(51, 13);
            this.label_Assure_Adresse.TabIndex = 49;
            this.label_Assure_Adresse.Text = "Adresse :";
            // 
            // label_Assure_CaisseNom
            // 
            this.label_Assure_CaisseNom.AutoSize = true;
            this.label_Assure_CaisseNom.Location = new System.Drawing.Point(6, 22);
            this.label_Assure_CaisseNom.Name = "label_Assure_CaisseNom";
            this.label_Assure_CaisseNom.Size = new System.Drawing.Size(35, 13);
            this.label_Assure_CaisseNom.TabIndex = 48;
            this.label_Assure_CaisseNom.Text = "Nom :";
            // 
            // textBox_Assure_Ville
            // 
            this.textBox_Assure_Ville.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Ville.Location = new System.Drawing.Point(222, 114);
            this.textBox_Assure_Ville.MaxLength = 30;
            this.textBox_Assure_Ville.Name = "textBox_Assure_Ville";
            this.textBox_Assure_Ville.ReadOnly = true;
            this.textBox_Assure_Ville.Size = new System.Drawing.Size(352, 20);
            this.textBox_Assure_Ville.TabIndex = 5;
            this.textBox_Assure_Ville.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_CP
            // 
            this.textBox_Assure_CP.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_CP.Location = new System.Drawing.Point(80, 114);
            this.textBox_Assure_CP.MaxLength = 5;
            this.textBox_Assure_CP.Name = "textBox_Assure_CP";
            this.textBox_Assure_CP.ReadOnly = true;
            this.textBox_Assure_CP.Size = new System.Drawing.Size(88, 20);
            this.textBox_Assure_CP.TabIndex = 4;
            this.textBox_Assure_CP.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_Adresse
            // 
            this.textBox_Assure_Adresse.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_Adresse.Location = new System.Drawing.Point(80, 53);
            this.textBox_Assure_Adresse.MaxLength = 60;
            this.textBox_Assure_Adresse.Multiline = true;
            this.textBox_Assure_Adresse.Name = "textBox_Assure_Adresse";
            this.textBox_Assure_Adresse.ReadOnly = true;
            this.textBox_Assure_Adresse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Assure_Adresse.Size = new System.Drawing.Size(673, 50);
            this.textBox_Assure_Adresse.TabIndex = 3;
            this.textBox_Assure_Adresse.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_CaisseFax
            // 
            this.textBox_Assure_CaisseFax.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_CaisseFax.Location = new System.Drawing.Point(632, 19);
            this.textBox_Assure_CaisseFax.MaxLength = 20;
            this.textBox_Assure_CaisseFax.Name = "textBox_Assure_CaisseFax";
            this.textBox_Assure_CaisseFax.ReadOnly = true;
            this.textBox_Assure_CaisseFax.Size = new System.Drawing.Size(121, 20);
            this.textBox_Assure_CaisseFax.TabIndex = 2;
            this.textBox_Assure_CaisseFax.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_CaisseTelephone
            // 
            this.textBox_Assure_CaisseTelephone.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_CaisseTelephone.Location = new System.Drawing.Point(473, 19);
            this.textBox_Assure_CaisseTelephone.MaxLength = 20;
            this.textBox_Assure_CaisseTelephone.Name = "textBox_Assure_CaisseTelephone";
            this.textBox_Assure_CaisseTelephone.ReadOnly = true;
            this.textBox_Assure_CaisseTelephone.Size = new System.Drawing.Size(124, 20);
            this.textBox_Assure_CaisseTelephone.TabIndex = 1;
            this.textBox_Assure_CaisseTelephone.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_CaisseNom
            // 
            this.textBox_Assure_CaisseNom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_Assure_CaisseNom.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_CaisseNom.Location = new System.Drawing.Point(80, 19);
            this.textBox_Assure_CaisseNom.MaxLength = 65;
            this.textBox_Assure_CaisseNom.Name = "textBox_Assure_CaisseNom";
            this.textBox_Assure_CaisseNom.ReadOnly = true;
            this.textBox_Assure_CaisseNom.Size = new System.Drawing.Size(265, 20);
            this.textBox_Assure_CaisseNom.TabIndex = 0;
            this.textBox_Assure_CaisseNom.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // groupBox_Assure_ServiceAMO
            // 
            this.groupBox_Assure_ServiceAMO.Controls.Add(this.label_Assure_ServiceAMOAu);
            this.groupBox_Assure_ServiceAMO.Controls.Add(this.label_Assure_ServiceAMODu);
            this.groupBox_Assure_ServiceAMO.Controls.Add(this.textBox_Assure_ServiceAMOAu);
            this.groupBox_Assure_ServiceAMO.Controls.Add(this.textBox_Assure_ServiceAMODu);
            this.groupBox_Assure_ServiceAMO.Controls.Add(this.textBox_Assure_LibelleCodeSEF);
            this.groupBox_Assure_ServiceAMO.Location = new System.Drawing.Point(11, 372);
            this.groupBox_Assure_ServiceAMO.Name = "groupBox_Assure_ServiceAMO";
            this.groupBox_Assure_ServiceAMO.Size = new System.Drawing.Size(280, 110);
            this.groupBox_Assure_ServiceAMO.TabIndex = 7;
            this.groupBox_Assure_ServiceAMO.TabStop = false;
            this.groupBox_Assure_ServiceAMO.Text = "Service AMO";
            // 
            // label_Assure_ServiceAMOAu
            // 
            this.label_Assure_ServiceAMOAu.AutoSize = true;
            this.label_Assure_ServiceAMOAu.Location = new System.Drawing.Point(96, 60);
            this.label_Assure_ServiceAMOAu.Name = "label_Assure_ServiceAMOAu";
            this.label_Assure_ServiceAMOAu.Size = new System.Drawing.Size(26, 13);
            this.label_Assure_ServiceAMOAu.TabIndex = 56;
            this.label_Assure_ServiceAMOAu.Text = "Au :";
            // 
            // label_Assure_ServiceAMODu
            // 
            this.label_Assure_ServiceAMODu.AutoSize = true;
            this.label_Assure_ServiceAMODu.Location = new System.Drawing.Point(6, 60);
            this.label_Assure_ServiceAMODu.Name = "label_Assure_ServiceAMODu";
            this.label_Assure_ServiceAMODu.Size = new System.Drawing.Size(27, 13);
            this.label_Assure_ServiceAMODu.TabIndex = 55;
            this.label_Assure_ServiceAMODu.Text = "Du :";
            // 
            // textBox_Assure_ServiceAMOAu
            // 
            this.textBox_Assure_ServiceAMOAu.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_ServiceAMOAu.Location = new System.Drawing.Point(100, 76);
            this.textBox_Assure_ServiceAMOAu.MaxLength = 10;
            this.textBox_Assure_ServiceAMOAu.Name = "textBox_Assure_ServiceAMOAu";
            this.textBox_Assure_ServiceAMOAu.ReadOnly = true;
            this.textBox_Assure_ServiceAMOAu.Size = new System.Drawing.Size(76, 20);
            this.textBox_Assure_ServiceAMOAu.TabIndex = 2;
            this.textBox_Assure_ServiceAMOAu.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_ServiceAMOAu.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_ServiceAMODu
            // 
            this.textBox_Assure_ServiceAMODu.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_ServiceAMODu.Location = new System.Drawing.Point(6, 76);
            this.textBox_Assure_ServiceAMODu.MaxLength = 10;
            this.textBox_Assure_ServiceAMODu.Name = "textBox_Assure_ServiceAMODu";
            this.textBox_Assure_ServiceAMODu.ReadOnly = true;
            this.textBox_Assure_ServiceAMODu.Size = new System.Drawing.Size(76, 20);
            this.textBox_Assure_ServiceAMODu.TabIndex = 1;
            this.textBox_Assure_ServiceAMODu.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_ServiceAMODu.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_Assure_LibelleCodeSEF
            // 
            this.textBox_Assure_LibelleCodeSEF.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_Assure_LibelleCodeSEF.Location = new System.Drawing.Point(6, 32);
            this.textBox_Assure_LibelleCodeSEF.MaxLength = 21;
            this.textBox_Assure_LibelleCodeSEF.Name = "textBox_Assure_LibelleCodeSEF";
            this.textBox_Assure_LibelleCodeSEF.ReadOnly = true;
            this.textBox_Assure_LibelleCodeSEF.Size = new System.Drawing.Size(265, 20);
            this.textBox_Assure_LibelleCodeSEF.TabIndex = 0;
            this.textBox_Assure_LibelleCodeSEF.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_Assure_LibelleCodeSEF.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // button_Assure_DonnesEuropeennes
            // 
            this.button_Assure_DonnesEuropeennes.Location = new System.Drawing.Point(17, 498);
            this.button_Assure_DonnesEuropeennes.Name = "button_Assure_DonnesEuropeennes";
            this.button_Assure_DonnesEuropeennes.Size = new System.Drawing.Size(129, 31);
            this.button_Assure_DonnesEuropeennes.TabIndex = 9;
            this.button_Assure_DonnesEuropeennes.Text = "Données Européennes";
            this.button_Assure_DonnesEuropeennes.UseVisualStyleBackColor = true;
            this.button_Assure_DonnesEuropeennes.Click += new System.EventHandler(this.button_Assure_DonnesEuropeennes_Click);
            // 
            // tabPageAT
            // 
            this.tabPageAT.Controls.Add(this.groupBox_AT_AccidentTravail3);
            this.tabPageAT.Controls.Add(this.groupBox_AT_AccidentTravail2);
            this.tabPageAT.Controls.Add(this.groupBox_AT_AccidentTravail1);
            this.tabPageAT.Location = new System.Drawing.Point(4, 22);
            this.tabPageAT.Name = "tabPageAT";
            this.tabPageAT.Size = new System.Drawing.Size(786, 552);
            this.tabPageAT.TabIndex = 2;
            this.tabPageAT.Text = "AT";
            this.tabPageAT.UseVisualStyleBackColor = true;
            // 
            // groupBox_AT_AccidentTravail3
            // 
            this.groupBox_AT_AccidentTravail3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_AT_AccidentTravail3.Controls.Add(this.textBox_AT_IdentifiantAT3);
            this.groupBox_AT_AccidentTravail3.Controls.Add(this.textBox_AT_CodeGestionAT3);
            this.groupBox_AT_AccidentTravail3.Controls.Add(this.textBox_AT_OrganismeGestionnaireAT3);
            this.groupBox_AT_AccidentTravail3.Controls.Add(this.label_AT_CodeGestionAT3);
            this.groupBox_AT_AccidentTravail3.Controls.Add(this.label_AT_IdentifiantAT3);
            this.groupBox_AT_AccidentTravail3.Controls.Add(this.label_AT_OrganismeGestionnaireAT3);
            this.groupBox_AT_AccidentTravail3.Location = new System.Drawing.Point(11, 258);
            this.groupBox_AT_AccidentTravail3.Name = "groupBox_AT_AccidentTravail3";
            this.groupBox_AT_AccidentTravail3.Size = new System.Drawing.Size(766, 104);
            this.groupBox_AT_AccidentTravail3.TabIndex = 2;
            this.groupBox_AT_AccidentTravail3.TabStop = false;
            this.groupBox_AT_AccidentTravail3.Text = "Accident du travail n°3";
            // 
            // textBox_AT_IdentifiantAT3
            // 
            this.textBox_AT_IdentifiantAT3.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AT_IdentifiantAT3.Location = new System.Drawing.Point(181, 75);
            this.textBox_AT_IdentifiantAT3.MaxLength = 9;
            this.textBox_AT_IdentifiantAT3.Name = "textBox_AT_IdentifiantAT3";
            this.textBox_AT_IdentifiantAT3.ReadOnly = true;
            this.textBox_AT_IdentifiantAT3.Size = new System.Drawing.Size(251, 20);
            this.textBox_AT_IdentifiantAT3.TabIndex = 2;
            this.textBox_AT_IdentifiantAT3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AT_IdentifiantAT3.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_AT_CodeGestionAT3
            // 
            this.textBox_AT_CodeGestionAT3.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AT_CodeGestionAT3.Location = new System.Drawing.Point(181, 49);
            this.textBox_AT_CodeGestionAT3.MaxLength = 2;
            this.textBox_AT_CodeGestionAT3.Name = "textBox_AT_CodeGestionAT3";
            this.textBox_AT_CodeGestionAT3.ReadOnly = true;
            this.textBox_AT_CodeGestionAT3.Size = new System.Drawing.Size(106, 20);
            this.textBox_AT_CodeGestionAT3.TabIndex = 1;
            this.textBox_AT_CodeGestionAT3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AT_CodeGestionAT3.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_AT_OrganismeGestionnaireAT3
            // 
            this.textBox_AT_OrganismeGestionnaireAT3.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AT_OrganismeGestionnaireAT3.Location = new System.Drawing.Point(181, 23);
            this.textBox_AT_OrganismeGestionnaireAT3.MaxLength = 9;
            this.textBox_AT_OrganismeGestionnaireAT3.Name = "textBox_AT_OrganismeGestionnaireAT3";
            this.textBox_AT_OrganismeGestionnaireAT3.ReadOnly = true;
            this.textBox_AT_OrganismeGestionnaireAT3.Size = new System.Drawing.Size(251, 20);
            this.textBox_AT_OrganismeGestionnaireAT3.TabIndex = 0;
            this.textBox_AT_OrganismeGestionnaireAT3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AT_OrganismeGestionnaireAT3.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_AT_CodeGestionAT3
            // 
            this.label_AT_CodeGestionAT3.AutoSize = true;
            this.label_AT_CodeGestionAT3.Location = new System.Drawing.Point(8, 52);
            this.label_AT_CodeGestionAT3.Name = "label_AT_CodeGestionAT3";
            this.label_AT_CodeGestionAT3.Size = new System.Drawing.Size(98, 13);
            this.label_AT_CodeGestionAT3.TabIndex = 2;
            this.label_AT_CodeGestionAT3.Text = "Code gestion AT3 :";
            // 
            // label_AT_IdentifiantAT3
            // 
            this.label_AT_IdentifiantAT3.AutoSize = true;
            this.label_AT_IdentifiantAT3.Location = new System.Drawing.Point(8, 78);
            this.label_AT_IdentifiantAT3.Name = "label_AT_IdentifiantAT3";
            this.label_AT_IdentifiantAT3.Size = new System.Drawing.Size(82, 13);
            this.label_AT_IdentifiantAT3.TabIndex = 1;
            this.label_AT_IdentifiantAT3.Text = "Identifiant AT3 :";
            // 
            // label_AT_OrganismeGestionnaireAT3
            // 
            this.label_AT_OrganismeGestionnaireAT3.AutoSize = true;
            this.label_AT_OrganismeGestionnaireAT3.Location = new System.Drawing.Point(8, 26);
            this.label_AT_OrganismeGestionnaireAT3.Name = "label_AT_OrganismeGestionnaireAT3";
            this.label_AT_OrganismeGestionnaireAT3.Size = new System.Drawing.Size(146, 13);
            this.label_AT_OrganismeGestionnaireAT3.TabIndex = 0;
            this.label_AT_OrganismeGestionnaireAT3.Text = "Organisme gestionnaire AT3 :";
            // 
            // groupBox_AT_AccidentTravail2
            // 
            this.groupBox_AT_AccidentTravail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_AT_AccidentTravail2.Controls.Add(this.textBox_AT_IdentifiantAT2);
            this.groupBox_AT_AccidentTravail2.Controls.Add(this.textBox_AT_CodeGestionAT2);
            this.groupBox_AT_AccidentTravail2.Controls.Add(this.textBox_AT_OrganismeGestionnaireAT2);
            this.groupBox_AT_AccidentTravail2.Controls.Add(this.label_AT_CodeGestionAT2);
            this.groupBox_AT_AccidentTravail2.Controls.Add(this.label_AT_IdentifiantAT2);
            this.groupBox_AT_AccidentTravail2.Controls.Add(this.label_AT_OrganismeGestionnaireAT2);
            this.groupBox_AT_AccidentTravail2.Location = new System.Drawing.Point(11, 135);
            this.groupBox_AT_AccidentTravail2.Name = "groupBox_AT_AccidentTravail2";
            this.groupBox_AT_AccidentTravail2.Size = new System.Drawing.Size(766, 104);
            this.groupBox_AT_AccidentTravail2.TabIndex = 1;
            this.groupBox_AT_AccidentTravail2.TabStop = false;
            this.groupBox_AT_AccidentTravail2.Text = "Accident du travail n°2";
            // 
            // textBox_AT_IdentifiantAT2
            // 
            this.textBox_AT_IdentifiantAT2.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AT_IdentifiantAT2.Location = new System.Drawing.Point(181, 75);
            this.textBox_AT_IdentifiantAT2.MaxLength = 9;
            this.textBox_AT_IdentifiantAT2.Name = "textBox_AT_IdentifiantAT2";
            this.textBox_AT_IdentifiantAT2.ReadOnly = true;
            this.textBox_AT_IdentifiantAT2.Size = new System.Drawing.Size(251, 20);
            this.textBox_AT_IdentifiantAT2.TabIndex = 2;
            this.textBox_AT_IdentifiantAT2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AT_IdentifiantAT2.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_AT_CodeGestionAT2
            // 
            this.textBox_AT_CodeGestionAT2.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AT_CodeGestionAT2.Location = new System.Drawing.Point(181, 49);
            this.textBox_AT_CodeGestionAT2.MaxLength = 2;
            this.textBox_AT_CodeGestionAT2.Name = "textBox_AT_CodeGestionAT2";
            this.textBox_AT_CodeGestionAT2.ReadOnly = true;
            this.textBox_AT_CodeGestionAT2.Size = new System.Drawing.Size(106, 20);
            this.textBox_AT_CodeGestionAT2.TabIndex = 1;
            this.textBox_AT_CodeGestionAT2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AT_CodeGestionAT2.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_AT_OrganismeGestionnaireAT2
            // 
            this.textBox_AT_OrganismeGestionnaireAT2.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AT_OrganismeGestionnaireAT2.Location = new System.Drawing.Point(181, 23);
            this.textBox_AT_OrganismeGestionnaireAT2.MaxLength = 9;
            this.textBox_AT_OrganismeGestionnaireAT2.Name = "textBox_AT_OrganismeGestionnaireAT2";
            this.textBox_AT_OrganismeGestionnaireAT2.ReadOnly = true;
            this.textBox_AT_OrganismeGestionnaireAT2.Size = new System.Drawing.Size(251, 20);
            this.textBox_AT_OrganismeGestionnaireAT2.TabIndex = 0;
            this.textBox_AT_OrganismeGestionnaireAT2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AT_OrganismeGestionnaireAT2.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_AT_CodeGestionAT2
            // 
            this.label_AT_CodeGestionAT2.AutoSize = true;
            this.label_AT_CodeGestionAT2.Location = new System.Drawing.Point(8, 52);
            this.label_AT_CodeGestionAT2.Name = "label_AT_CodeGestionAT2";
            this.label_AT_CodeGestionAT2.Size = new System.Drawing.Size(98, 13);
            this.label_AT_CodeGestionAT2.TabIndex = 2;
            this.label_AT_CodeGestionAT2.Text = "Code gestion AT2 :";
            // 
            // label_AT_IdentifiantAT2
            // 
            this.label_AT_IdentifiantAT2.AutoSize = true;
            this.label_AT_IdentifiantAT2.Location = new System.Drawing.Point(8, 78);
            this.label_AT_IdentifiantAT2.Name = "label_AT_IdentifiantAT2";
            this.label_AT_IdentifiantAT2.Size = new System.Drawing.Size(82, 13);
            this.label_AT_IdentifiantAT2.TabIndex = 1;
            this.label_AT_IdentifiantAT2.Text = "Identifiant AT2 :";
            // 
            // label_AT_OrganismeGestionnaireAT2
            // 
            this.label_AT_OrganismeGestionnaireAT2.AutoSize = true;
            this.label_AT_OrganismeGestionnaireAT2.Location = new System.Drawing.Point(8, 26);
            this.label_AT_OrganismeGestionnaireAT2.Name = "label_AT_OrganismeGestionnaireAT2";
            this.label_AT_OrganismeGestionnaireAT2.Size = new System.Drawing.Size(146, 13);
            this.label_AT_OrganismeGestionnaireAT2.TabIndex = 0;
            this.label_AT_OrganismeGestionnaireAT2.Text = "Organisme gestionnaire AT2 :";
            // 
            // groupBox_AT_AccidentTravail1
            // 
            this.groupBox_AT_AccidentTravail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_AT_AccidentTravail1.Controls.Add(this.textBox_AT_IdentifiantAT1);
            this.groupBox_AT_AccidentTravail1.Controls.Add(this.textBox_AT_CodeGestionAT1);
            this.groupBox_AT_AccidentTravail1.Controls.Add(this.textBox_AT_OrganismeGestionnaireAT1);
            this.groupBox_AT_AccidentTravail1.Controls.Add(this.label_AT_CodeGestionAT1);
            this.groupBox_AT_AccidentTravail1.Controls.Add(this.label_AT_IdentifiantAT1);
            this.groupBox_AT_AccidentTravail1.Controls.Add(this.label_AT_OrganismeGestionnaireAT1);
            this.groupBox_AT_AccidentTravail1.Location = new System.Drawing.Point(9, 13);
            this.groupBox_AT_AccidentTravail1.Name = "groupBox_AT_AccidentTravail1";
            this.groupBox_AT_AccidentTravail1.Size = new System.Drawing.Size(766, 104);
            this.groupBox_AT_AccidentTravail1.TabIndex = 0;
            this.groupBox_AT_AccidentTravail1.TabStop = false;
            this.groupBox_AT_AccidentTravail1.Text = "Accident du travail n°1";
            // 
            // textBox_AT_IdentifiantAT1
            // 
            this.textBox_AT_IdentifiantAT1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AT_IdentifiantAT1.Location = new System.Drawing.Point(181, 75);
            this.textBox_AT_IdentifiantAT1.MaxLength = 9;
            this.textBox_AT_IdentifiantAT1.Name = "textBox_AT_IdentifiantAT1";
            this.textBox_AT_IdentifiantAT1.ReadOnly = true;
            this.textBox_AT_IdentifiantAT1.Size = new System.Drawing.Size(251, 20);
            this.textBox_AT_IdentifiantAT1.TabIndex = 2;
            this.textBox_AT_IdentifiantAT1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AT_IdentifiantAT1.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_AT_CodeGestionAT1
            // 
            this.textBox_AT_CodeGestionAT1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AT_CodeGestionAT1.Location = new System.Drawing.Point(181, 49);
            this.textBox_AT_CodeGestionAT1.MaxLength = 2;
            this.textBox_AT_CodeGestionAT1.Name = "textBox_AT_CodeGestionAT1";
            this.textBox_AT_CodeGestionAT1.ReadOnly = true;
            this.textBox_AT_CodeGestionAT1.Size = new System.Drawing.Size(106, 20);
            this.textBox_AT_CodeGestionAT1.TabIndex = 1;
            this.textBox_AT_CodeGestionAT1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AT_CodeGestionAT1.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBox_AT_OrganismeGestionnaireAT1
            // 
            this.textBox_AT_OrganismeGestionnaireAT1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AT_OrganismeGestionnaireAT1.Location = new System.Drawing.Point(181, 23);
            this.textBox_AT_OrganismeGestionnaireAT1.MaxLength = 9;
            this.textBox_AT_OrganismeGestionnaireAT1.Name = "textBox_AT_OrganismeGestionnaireAT1";
            this.textBox_AT_OrganismeGestionnaireAT1.ReadOnly = true;
            this.textBox_AT_OrganismeGestionnaireAT1.Size = new System.Drawing.Size(251, 20);
            this.textBox_AT_OrganismeGestionnaireAT1.TabIndex = 0;
            this.textBox_AT_OrganismeGestionnaireAT1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AT_OrganismeGestionnaireAT1.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // label_AT_CodeGestionAT1
            // 
            this.label_AT_CodeGestionAT1.AutoSize = true;
            this.label_AT_CodeGestionAT1.Location = new System.Drawing.Point(8, 52);
            this.label_AT_CodeGestionAT1.Name = "label_AT_CodeGestionAT1";
            this.label_AT_CodeGestionAT1.Size = new System.Drawing.Size(98, 13);
            this.label_AT_CodeGestionAT1.TabIndex = 2;
            this.label_AT_CodeGestionAT1.Text = "Code gestion AT1 :";
            // 
            // label_AT_IdentifiantAT1
            // 
            this.label_AT_IdentifiantAT1.AutoSize = true;
            this.label_AT_IdentifiantAT1.Location = new System.Drawing.Point(8, 78);
            this.label_AT_IdentifiantAT1.Name = "label_AT_IdentifiantAT1";
            this.label_AT_IdentifiantAT1.Size = new System.Drawing.Size(82, 13);
            this.label_AT_IdentifiantAT1.TabIndex = 1;
            this.label_AT_IdentifiantAT1.Text = "Identifiant AT1 :";
            // 
            // label_AT_OrganismeGestionnaireAT1
            // 
            this.label_AT_OrganismeGestionnaireAT1.AutoSize = true;
            this.label_AT_OrganismeGestionnaireAT1.Location = new System.Drawing.Point(8, 26);
            this.label_AT_OrganismeGestionnaireAT1.Name = "label_AT_OrganismeGestionnaireAT1";
            this.label_AT_OrganismeGestionnaireAT1.Size = new System.Drawing.Size(146, 13);
            this.label_AT_OrganismeGestionnaireAT1.TabIndex = 0;
            this.label_AT_OrganismeGestionnaireAT1.Text = "Organisme gestionnaire AT1 :";
            // 
            // tabPageAMO
            // 
            this.tabPageAMO.Controls.Add(this.textBox_AMO_ExonerationsTicketModerateur);
            this.tabPageAMO.Controls.Add(this.groupBox_AMO_ExonerationsTicketModerateur);
            this.tabPageAMO.Controls.Add(this.groupBox_AMO_PeriodesDroitsAMO);
            this.tabPageAMO.Controls.Add(this.groupBox_AMO_PeriodesCouverture);
            this.tabPageAMO.Location = new System.Drawing.Point(4, 22);
            this.tabPageAMO.Name = "tabPageAMO";
            this.tabPageAMO.Size = new System.Drawing.Size(786, 552);
            this.tabPageAMO.TabIndex = 3;
            this.tabPageAMO.Text = "AMO";
            this.tabPageAMO.UseVisualStyleBackColor = true;
            // 
            // textBox_AMO_ExonerationsTicketModerateur
            // 
            this.textBox_AMO_ExonerationsTicketModerateur.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_AMO_ExonerationsTicketModerateur.Location = new System.Drawing.Point(14, 22);
            this.textBox_AMO_ExonerationsTicketModerateur.MaxLength = 1200;
            this.textBox_AMO_ExonerationsTicketModerateur.Multiline = true;
            this.textBox_AMO_ExonerationsTicketModerateur.Name = "textBox_AMO_ExonerationsTicketModerateur";
            this.textBox_AMO_ExonerationsTicketModerateur.ReadOnly = true;
            this.textBox_AMO_ExonerationsTicketModerateur.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_AMO_ExonerationsTicketModerateur.Size = new System.Drawing.Size(756, 169);
            this.textBox_AMO_ExonerationsTicketModerateur.TabIndex = 0;
            this.textBox_AMO_ExonerationsTicketModerateur.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_AMO_ExonerationsTicketModerateur.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // groupBox_AMO_ExonerationsTicketModerateur
            // 
            this.groupBox_AMO_ExonerationsTicketModerateur.Location = new System.Drawing.Point(8, 3);
            this.groupBox_AMO_ExonerationsTicketModerateur.Name = "groupBox_AMO_ExonerationsTicketModerateur";
            this.groupBox_AMO_ExonerationsTicketModerateur.Size = new System.Drawing.Size(768, 195);
            this.groupBox_AMO_ExonerationsTicketModerateur.TabIndex = 0;
            this.groupBox_AMO_ExonerationsTicketModerateur.TabStop = false;
            this.groupBox_AMO_ExonerationsTicketModerateur.Text = "Exonerations du ticket modérateur";
            // 
            // groupBox_AMO_PeriodesDroitsAMO
            // 
            this.groupBox_AMO_PeriodesDroitsAMO.Controls.Add(this.dataGridView_AMO_PeriodesDeDroits);
            this.groupBox_AMO_PeriodesDroitsAMO.Location = new System.Drawing.Point(451, 232);
            this.groupBox_AMO_PeriodesDroitsAMO.Name = "groupBox_AMO_PeriodesDroitsAMO";
            this.groupBox_AMO_PeriodesDroitsAMO.Size = new System.Drawing.Size(234, 114);
            this.groupBox_AMO_PeriodesDroitsAMO.TabIndex = 2;
            this.groupBox_AMO_PeriodesDroitsAMO.TabStop = false;
            this.groupBox_AMO_PeriodesDroitsAMO.Text = "Périodes de droits AMO";
            // 
            // dataGridView_AMO_PeriodesDeDroits
            // 
            this.dataGridView_AMO_PeriodesDeDroits.AllowUserToAddRows = false;
            this.dataGridView_AMO_PeriodesDeDroits.AllowUserToDeleteRows = false;
            this.dataGridView_AMO_PeriodesDeDroits.AllowUserToOrderColumns = true;
            this.dataGridView_AMO_PeriodesDeDroits.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView_AMO_PeriodesDeDroits.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_AMO_PeriodesDeDroits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_AMO_PeriodesDeDroits.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_AMO_PeriodesDeDroits.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridView_AMO_PeriodesDeDroits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AMO_PeriodesDeDroits.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_AMO_PeriodesDeDroits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_AMO_PeriodesDeDroits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_AMO_PeriodesDroitsAMODu,
            this.column_AMO_PeriodesDroitsAMOAu});
            this.dataGridView_AMO_PeriodesDeDroits.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_AMO_PeriodesDeDroits.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_AMO_PeriodesDeDroits.MultiSelect = false;
            this.dataGridView_AMO_PeriodesDeDroits.Name = "dataGridView_AMO_PeriodesDeDroits";
            this.dataGridView_AMO_PeriodesDeDroits.ReadOnly = true;
            this.dataGridView_AMO_PeriodesDeDroits.RowHeadersVisible = false;
            this.dataGridView_AMO_PeriodesDeDroits.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AMO_PeriodesDeDroits.Size = new System.Drawing.Size(222, 89);
            this.dataGridView_AMO_PeriodesDeDroits.TabIndex = 0;
            this.dataGridView_AMO_PeriodesDeDroits.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_AMO_PeriodesCouverture_CellBeginEdit);
            this.dataGridView_AMO_PeriodesDeDroits.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_AMO_PeriodesDeDroits_UserAddedRow);
            this.dataGridView_AMO_PeriodesDeDroits.SelectionChanged += new System.EventHandler(this.dataGridView_AMO_PeriodesDeDroits_SelectionChanged);
            // 
            // column_AMO_PeriodesDroitsAMODu
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.column_AMO_PeriodesDroitsAMODu.DefaultCellStyle = dataGridViewCellStyle8;
            this.column_AMO_PeriodesDroitsAMODu.FillWeight = 50F;
            this.column_AMO_PeriodesDroitsAMODu.HeaderText = "Du :";
            this.column_AMO_PeriodesDroitsAMODu.MaxInputLength = 10;
            this.column_AMO_PeriodesDroitsAMODu.Name = "column_AMO_PeriodesDroitsAMODu";
            this.column_AMO_PeriodesDroitsAMODu.ReadOnly = true;
            // 
            // column_AMO_PeriodesDroitsAMOAu
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.column_AMO_PeriodesDroitsAMOAu.DefaultCellStyle = dataGridViewCellStyle9;
            this.column_AMO_PeriodesDroitsAMOAu.FillWeight = 50F;
            this.column_AMO_PeriodesDroitsAMOAu.HeaderText = "Au :";
            this.column_AMO_PeriodesDroitsAMOAu.MaxInputLength = 10;
            this.column_AMO_PeriodesDroitsAMOAu.Name = "column_AMO_PeriodesDroitsAMOAu";
            this.column_AMO_PeriodesDroitsAMOAu.ReadOnly = true;
            // 
            // groupBox_AMO_PeriodesCouverture
            // 
            this.groupBox_AMO_PeriodesCouverture.Controls.Add(this.dataGridView_AMO_PeriodesCouverture);
            this.groupBox_AMO_PeriodesCouverture.Location = new System.Drawing.Point(8, 232);
            this.groupBox_AMO_PeriodesCouverture.Name = "groupBox_AMO_PeriodesCouverture";
            this.groupBox_AMO_PeriodesCouverture.Size = new System.Drawing.Size(337, 202);
            this.groupBox_AMO_PeriodesCouverture.TabIndex = 1;
            this.groupBox_AMO_PeriodesCouverture.TabStop = false;
            this.groupBox_AMO_PeriodesCouverture.Text = "Périodes de couverture";
            // 
            // dataGridView_AMO_PeriodesCouverture
            // 
            this.dataGridView_AMO_PeriodesCouverture.AllowUserToAddRows = false;
            this.dataGridView_AMO_PeriodesCouverture.AllowUserToDeleteRows = false;
            this.dataGridView_AMO_PeriodesCouverture.AllowUserToOrderColumns = true;
            this.dataGridView_AMO_PeriodesCouverture.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView_AMO_PeriodesCouverture.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView_AMO_PeriodesCouverture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_AMO_PeriodesCouverture.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_AMO_PeriodesCouverture.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridView_AMO_PeriodesCouverture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_AMO_PeriodesCouverture.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_AMO_PeriodesCouverture.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_AMO_PeriodesCouverture.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_AMO_PeriodesCouvertureDu,
            this.column_AMO_PeriodesCouvertureAu,
            this.column_AMO_PeriodesCouvertureCode});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_AMO_PeriodesCouverture.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_AMO_PeriodesCouverture.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_AMO_PeriodesCouverture.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_AMO_PeriodesCouverture.MultiSelect = false;
            this.dataGridView_AMO_PeriodesCouverture.Name = "dataGridView_AMO_PeriodesCouverture";
            this.dataGridView_AMO_PeriodesCouverture.ReadOnly = true;
            this.dataGridView_AMO_PeriodesCouverture.RowHeadersVisible = false;
            this.dataGridView_AMO_PeriodesCouverture.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AMO_PeriodesCouverture.Size = new System.Drawing.Size(325, 177);
            this.dataGridView_AMO_PeriodesCouverture.TabIndex = 0;
            this.dataGridView_AMO_PeriodesCouverture.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_AMO_PeriodesCouverture_CellBeginEdit);
            this.dataGridView_AMO_PeriodesCouverture.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_AMO_PeriodesCouverture_UserAddedRow);
            this.dataGridView_AMO_PeriodesCouverture.SelectionChanged += new System.EventHandler(this.dataGridView_AMO_PeriodesCouverture_SelectionChanged);
            // 
            // column_AMO_PeriodesCouvertureDu
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.column_AMO_PeriodesCouvertureDu.DefaultCellStyle = dataGridViewCellStyle13;
            this.column_AMO_PeriodesCouvertureDu.FillWeight = 30F;
            this.column_AMO_PeriodesCouvertureDu.HeaderText = "Du :";
            this.column_AMO_PeriodesCouvertureDu.MaxInputLength = 10;
            this.column_AMO_PeriodesCouvertureDu.Name = "column_AMO_PeriodesCouvertureDu";
            this.column_AMO_PeriodesCouvertureDu.ReadOnly = true;
            // 
            // column_AMO_PeriodesCouvertureAu
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.column_AMO_PeriodesCouvertureAu.DefaultCellStyle = dataGridViewCellStyle14;
            this.column_AMO_PeriodesCouvertureAu.FillWeight = 30F;
            this.column_AMO_PeriodesCouvertureAu.HeaderText = "Au :";
            this.column_AMO_PeriodesCouvertureAu.MaxInputLength = 10;
            this.column_AMO_PeriodesCouvertureAu.Name = "column_AMO_PeriodesCouvertureAu";
            this.column_AMO_PeriodesCouvertureAu.ReadOnly = true;
            // 
            // column_AMO_PeriodesCouvertureCode
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.column_AMO_PeriodesCouvertureCode.DefaultCellStyle = dataGridViewCellStyle15;
            this.column_AMO_PeriodesCouvertureCode.FillWeight = 40F;
            this.column_AMO_PeriodesCouvertureCode.HeaderText = "Code couverture";
            this.column_AMO_PeriodesCouvertureCode.MaxInputLength = 5;
            this.column_AMO_PeriodesCouvertureCode.Name = "column_AMO_PeriodesCouvertureCode";
            this.column_AMO_PeriodesCouvertureCode.ReadOnly = true;
            // 
            // tabPageAMC
            // 
            this.tabPageAMC.Controls.Add(this.label_AMC_Type);
            this.tabPageAMC.Controls.Add(this.panel_AMC_UserControl);
            this.tabPageAMC.Controls.Add(this.comboBox_AMC_Type);
            this.tabPageAMC.Location = new System.Drawing.Point(4, 22);
            this.tabPageAMC.Name = "tabPageAMC";
            this.tabPageAMC.Size = new System.Drawing.Size(786, 552);
            this.tabPageAMC.TabIndex = 4;
            this.tabPageAMC.Text = "AMC";
            this.tabPageAMC.UseVisualStyleBackColor = true;
            // 
            // label_AMC_Type
            // 
            this.label_AMC_Type.AutoSize = true;
            this.label_AMC_Type.Location = new System.Drawing.Point(410, 9);
            this.label_AMC_Type.Name = "label_AMC_Type";
            this.label_AMC_Type.Size = new System.Drawing.Size(37, 13);
            this.label_AMC_Type.TabIndex = 2;
            this.label_AMC_Type.Text = "Type :";
            // 
            // panel_AMC_UserControl
            // 
            this.panel_AMC_UserControl.Location = new System.Drawing.Point(0, 27);
            this.panel_AMC_UserControl.Name = "panel_AMC_UserControl";
            this.panel_AMC_UserControl.Size = new System.Drawing.Size(786, 525);
            this.panel_AMC_UserControl.TabIndex = 1;
            // 
            // comboBox_AMC_Type
            // 
            this.comboBox_AMC_Type.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_AMC_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AMC_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_AMC_Type.FormattingEnabled = true;
            this.comboBox_AMC_Type.Items.AddRange(new object[] {
            "Aucune",
            "Données Assurance Complémentaire en Gestion Unique : RO",
            "Données Assurance Complémentaire en Gestion Séparée",
            "CMU"});
            this.comboBox_AMC_Type.Location = new System.Drawing.Point(453, 6);
            this.comboBox_AMC_Type.MaxDropDownItems = 4;
            this.comboBox_AMC_Type.Name = "comboBox_AMC_Type";
            this.comboBox_AMC_Type.ReadOnly = false;
            this.comboBox_AMC_Type.Size = new System.Drawing.Size(323, 21);
            this.comboBox_AMC_Type.TabIndex = 0;
            this.comboBox_AMC_Type.SelectedIndexChanged += new System.EventHandler(this.comboBoxTypeAMC_SelectedIndexChanged);
            // 
            // tabPageAttestationPapier
            // 
            this.tabPageAttestationPapier.Controls.Add(this.label_AttestationPapier_Type);
            this.tabPageAttestationPapier.Controls.Add(this.panel_AttestationPapier_UserControl);
            this.tabPageAttestationPapier.Controls.Add(this.comboBox_AttestationPapier_Type);
            this.tabPageAttestationPapier.Location = new System.Drawing.Point(4, 22);
            this.tabPageAttestationPapier.Name = "tabPageAttestationPapier";
            this.tabPageAttestationPapier.Size = new System.Drawing.Size(786, 552);
            this.tabPageAttestationPapier.TabIndex = 5;
            this.tabPageAttestationPapier.Text = "Attestation Papier";
            this.tabPageAttestationPapier.UseVisualStyleBackColor = true;
            // 
            // label_AttestationPapier_Type
            // 
            this.label_AttestationPapier_Type.AutoSize = true;
            this.label_AttestationPapier_Type.Location = new System.Drawing.Point(410, 6);
            this.label_AttestationPapier_Type.Name = "label_AttestationPapier_Type";
            this.label_AttestationPapier_Type.Size = new System.Drawing.Size(37, 13);
            this.label_AttestationPapier_Type.TabIndex = 5;
            this.label_AttestationPapier_Type.Text = "Type :";
            // 
            // panel_AttestationPapier_UserControl
            // 
            this.panel_AttestationPapier_UserControl.Location = new System.Drawing.Point(0, 24);
            this.panel_AttestationPapier_UserControl.Name = "panel_AttestationPapier_UserControl";
            this.panel_AttestationPapier_UserControl.Size = new System.Drawing.Size(786, 525);
            this.panel_AttestationPapier_UserControl.TabIndex = 4;
            // 
            // comboBox_AttestationPapier_Type
            // 
            this.comboBox_AttestationPapier_Type.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_AttestationPapier_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AttestationPapier_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_AttestationPapier_Type.FormattingEnabled = true;
            this.comboBox_AttestationPapier_Type.Items.AddRange(new object[] {
            "Données Assurance Complémentaire en Gestion Unique : RO",
            "Données Assurance Complémentaire en Gestion Séparée"});
            this.comboBox_AttestationPapier_Type.Location = new System.Drawing.Point(453, 3);
            this.comboBox_AttestationPapier_Type.MaxDropDownItems = 2;
            this.comboBox_AttestationPapier_Type.Name = "comboBox_AttestationPapier_Type";
            this.comboBox_AttestationPapier_Type.ReadOnly = false;
            this.comboBox_AttestationPapier_Type.Size = new System.Drawing.Size(323, 21);
            this.comboBox_AttestationPapier_Type.TabIndex = 3;
            this.comboBox_AttestationPapier_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_AttestationPapier_Type_SelectedIndexChanged);
            // 
            // groupBoxInformationsGenerales
            // 
            this.groupBoxInformationsGenerales.Controls.Add(this.dateTimePickerNaissance);
            this.groupBoxInformationsGenerales.Controls.Add(this.textBoxNaissance);
            this.groupBoxInformationsGenerales.Controls.Add(this.textBoxHeureEnreg);
            this.groupBoxInformationsGenerales.Controls.Add(this.labelA);
            this.groupBoxInformationsGenerales.Controls.Add(this.labelTypeDonnees);
            this.groupBoxInformationsGenerales.Controls.Add(this.pictureBoxTypeDonnees);
            this.groupBoxInformationsGenerales.Controls.Add(this.textBoxDateEnreg);
            this.groupBoxInformationsGenerales.Controls.Add(this.textBoxNIRCle);
            this.groupBoxInformationsGenerales.Controls.Add(this.textBoxNIR);
            this.groupBoxInformationsGenerales.Controls.Add(this.textBoxPrenom);
            this.groupBoxInformationsGenerales.Controls.Add(this.textBoxNom);
            this.groupBoxInformationsGenerales.Controls.Add(this.labelEnregistreLe);
            this.groupBoxInformationsGenerales.Controls.Add(this.labelNIR);
            this.groupBoxInformationsGenerales.Controls.Add(this.labelDateNaissance);
            this.groupBoxInformationsGenerales.Controls.Add(this.labelPrenom);
            this.groupBoxInformationsGenerales.Controls.Add(this.labelNom);
            this.groupBoxInformationsGenerales.Location = new System.Drawing.Point(10, 4);
            this.groupBoxInformationsGenerales.Name = "groupBoxInformationsGenerales";
            this.groupBoxInformationsGenerales.Size = new System.Drawing.Size(709, 107);
            this.groupBoxInformationsGenerales.TabIndex = 17;
            this.groupBoxInformationsGenerales.TabStop = false;
            this.groupBoxInformationsGenerales.Text = "Informations générales du bénéficiaire";
            // 
            // dateTimePickerNaissance
            // 
            this.dateTimePickerNaissance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerNaissance.Location = new System.Drawing.Point(321, 76);
            this.dateTimePickerNaissance.Name = "dateTimePickerNaissance";
            this.dateTimePickerNaissance.ReadOnly = false;
            this.dateTimePickerNaissance.Size = new System.Drawing.Size(87, 20);
            this.dateTimePickerNaissance.TabIndex = 33;
            this.dateTimePickerNaissance.Visible = false;
            // 
            // textBoxNaissance
            // 
            this.textBoxNaissance.Cursor = System.Windows.Forms.Cursors.Default;
            this.errorProvider.SetIconAlignment(this.textBoxNaissance, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBoxNaissance.Location = new System.Drawing.Point(321, 76);
            this.textBoxNaissance.MaxLength = 10;
            this.textBoxNaissance.Name = "textBoxNaissance";
            this.textBoxNaissance.ReadOnly = true;
            this.textBoxNaissance.Size = new System.Drawing.Size(87, 20);
            this.textBoxNaissance.TabIndex = 32;
            this.textBoxNaissance.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxNaissance.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBoxHeureEnreg
            // 
            this.textBoxHeureEnreg.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxHeureEnreg.Location = new System.Drawing.Point(644, 31);
            this.textBoxHeureEnreg.MaxLength = 5;
            this.textBoxHeureEnreg.Name = "textBoxHeureEnreg";
            this.textBoxHeureEnreg.ReadOnly = true;
            this.textBoxHeureEnreg.Size = new System.Drawing.Size(36, 20);
            this.textBoxHeureEnreg.TabIndex = 31;
            this.textBoxHeureEnreg.TabStop = false;
            this.textBoxHeureEnreg.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.labelA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelA.Location = new System.Drawing.Point(630, 34);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(13, 13);
            this.labelA.TabIndex = 30;
            this.labelA.Text = "à";
            // 
            // labelTypeDonnees
            // 
            this.labelTypeDonnees.AutoSize = true;
            this.labelTypeDonnees.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTypeDonnees.Location = new System.Drawing.Point(559, 79);
            this.labelTypeDonnees.Name = "labelTypeDonnees";
            this.labelTypeDonnees.Size = new System.Drawing.Size(35, 13);
            this.labelTypeDonnees.TabIndex = 28;
            this.labelTypeDonnees.Text = "XXXX";
            this.labelTypeDonnees.Visible = false;
            // 
            // pictureBoxTypeDonnees
            // 
            this.pictureBoxTypeDonnees.Location = new System.Drawing.Point(544, 74);
            this.pictureBoxTypeDonnees.Name = "pictureBoxTypeDonnees";
            this.pictureBoxTypeDonnees.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxTypeDonnees.TabIndex = 29;
            this.pictureBoxTypeDonnees.TabStop = false;
            this.pictureBoxTypeDonnees.Visible = false;
            // 
            // textBoxDateEnreg
            // 
            this.textBoxDateEnreg.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxDateEnreg.Location = new System.Drawing.Point(562, 31);
            this.textBoxDateEnreg.MaxLength = 10;
            this.textBoxDateEnreg.Name = "textBoxDateEnreg";
            this.textBoxDateEnreg.ReadOnly = true;
            this.textBoxDateEnreg.Size = new System.Drawing.Size(66, 20);
            this.textBoxDateEnreg.TabIndex = 26;
            this.textBoxDateEnreg.TabStop = false;
            this.textBoxDateEnreg.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBoxNIRCle
            // 
            this.textBoxNIRCle.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxNIRCle.Location = new System.Drawing.Point(486, 31);
            this.textBoxNIRCle.MaxLength = 2;
            this.textBoxNIRCle.Name = "textBoxNIRCle";
            this.textBoxNIRCle.ReadOnly = true;
            this.textBoxNIRCle.Size = new System.Drawing.Size(19, 20);
            this.textBoxNIRCle.TabIndex = 3;
            this.textBoxNIRCle.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxNIRCle.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBoxNIR
            // 
            this.textBoxNIR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNIR.Cursor = System.Windows.Forms.Cursors.Default;
            this.errorProvider.SetIconAlignment(this.textBoxNIR, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBoxNIR.Location = new System.Drawing.Point(321, 31);
            this.textBoxNIR.MaxLength = 13;
            this.textBoxNIR.Name = "textBoxNIR";
            this.textBoxNIR.ReadOnly = true;
            this.textBoxNIR.Size = new System.Drawing.Size(159, 20);
            this.textBoxNIR.TabIndex = 2;
            this.textBoxNIR.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxNIR.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBoxPrenom
            // 
            this.textBoxPrenom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxPrenom.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxPrenom.Location = new System.Drawing.Point(9, 76);
            this.textBoxPrenom.MaxLength = 15;
            this.textBoxPrenom.Name = "textBoxPrenom";
            this.textBoxPrenom.ReadOnly = true;
            this.textBoxPrenom.Size = new System.Drawing.Size(246, 20);
            this.textBoxPrenom.TabIndex = 1;
            this.textBoxPrenom.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxPrenom.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // textBoxNom
            // 
            this.textBoxNom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNom.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxNom.Location = new System.Drawing.Point(9, 31);
            this.textBoxNom.MaxLength = 25;
            this.textBoxNom.Name = "textBoxNom";
            this.textBoxNom.ReadOnly = true;
            this.textBoxNom.Size = new System.Drawing.Size(246, 20);
            this.textBoxNom.TabIndex = 0;
            this.textBoxNom.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxNom.ReadOnlyChanged += new System.EventHandler(this.control_ReadOnlyChanged);
            // 
            // labelEnregistreLe
            // 
            this.labelEnregistreLe.AutoSize = true;
            this.labelEnregistreLe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnregistreLe.Location = new System.Drawing.Point(559, 15);
            this.labelEnregistreLe.Name = "labelEnregistreLe";
            this.labelEnregistreLe.Size = new System.Drawing.Size(71, 13);
            this.labelEnregistreLe.TabIndex = 21;
            this.labelEnregistreLe.Text = "Enregistré le :";
            // 
            // labelNIR
            // 
            this.labelNIR.AutoSize = true;
            this.labelNIR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNIR.Location = new System.Drawing.Point(318, 15);
            this.labelNIR.Name = "labelNIR";
            this.labelNIR.Size = new System.Drawing.Size(32, 13);
            this.labelNIR.TabIndex = 20;
            this.labelNIR.Text = "NIR :";
            // 
            // labelDateNaissance
            // 
            this.labelDateNaissance.AutoSize = true;
            this.labelDateNaissance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDateNaissance.Location = new System.Drawing.Point(318, 62);
            this.labelDateNaissance.Name = "labelDateNaissance";
            this.labelDateNaissance.Size = new System.Drawing.Size(102, 13);
            this.labelDateNaissance.TabIndex = 19;
            this.labelDateNaissance.Text = "Date de naissance :";
            // 
            // labelPrenom
            // 
            this.labelPrenom.AutoSize = true;
            this.labelPrenom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrenom.Location = new System.Drawing.Point(6, 62);
            this.labelPrenom.Name = "labelPrenom";
            this.labelPrenom.Size = new System.Drawing.Size(49, 13);
            this.labelPrenom.TabIndex = 18;
            this.labelPrenom.Text = "Prénom :";
            // 
            // labelNom
            // 
            this.labelNom.AutoSize = true;
            this.labelNom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNom.Location = new System.Drawing.Point(6, 15);
            this.labelNom.Name = "labelNom";
            this.labelNom.Size = new System.Drawing.Size(35, 13);
            this.labelNom.TabIndex = 17;
            this.labelNom.Text = "Nom :";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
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
            // FormFicheAdministrative
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(829, 720);
            this.Controls.Add(this.groupBoxInformationsGenerales);
            this.Controls.Add(this.tabControlAdministratif);
            this.Controls.Add(this.buttonAnnuler);
            this.Controls.Add(this.buttonImprimer);
            this.Controls.Add(this.buttonEnregistrer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FormFicheAdministrative";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFicheAdministrative_FormClosing);
            this.tabControlAdministratif.ResumeLayout(false);
            this.tabPageBeneficiaire.ResumeLayout(false);
            this.groupBox_Beneficiaire.ResumeLayout(false);
            this.groupBox_Beneficiaire.PerformLayout();
            this.groupBox_Beneficiaire_Coordonnees.ResumeLayout(false);
            this.groupBox_Beneficiaire_Coordonnees.PerformLayout();
            this.groupBox_Beneficiaire_Medecin.ResumeLayout(false);
            this.groupBox_Beneficiaire_Medecin.PerformLayout();
            this.tabPageAssure.ResumeLayout(false);
            this.groupBox_Assure.ResumeLayout(false);
            this.groupBox_Assure.PerformLayout();
            this.groupBox_Assure_IdentificationCaisse.ResumeLayout(false);
            this.groupBox_Assure_IdentificationCaisse.PerformLayout();
            this.groupBox_Assure_InformationsCarteVitale.ResumeLayout(false);
            this.groupBox_Assure_InformationsCarteVitale.PerformLayout();
            this.groupBox_Assure_CoordonneesCaisse.ResumeLayout(false);
            this.groupBox_Assure_CoordonneesCaisse.PerformLayout();
            this.groupBox_Assure_ServiceAMO.ResumeLayout(false);
            this.groupBox_Assure_ServiceAMO.PerformLayout();
            this.tabPageAT.ResumeLayout(false);
            this.groupBox_AT_AccidentTravail3.ResumeLayout(false);
            this.groupBox_AT_AccidentTravail3.PerformLayout();
            this.groupBox_AT_AccidentTravail2.ResumeLayout(false);
            this.groupBox_AT_AccidentTravail2.PerformLayout();
            this.groupBox_AT_AccidentTravail1.ResumeLayout(false);
            this.groupBox_AT_AccidentTravail1.PerformLayout();
            this.tabPageAMO.ResumeLayout(false);
            this.tabPageAMO.PerformLayout();
            this.groupBox_AMO_PeriodesDroitsAMO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AMO_PeriodesDeDroits)).EndInit();
            this.groupBox_AMO_PeriodesCouverture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AMO_PeriodesCouverture)).EndInit();
            this.tabPageAMC.ResumeLayout(false);
            this.tabPageAMC.PerformLayout();
            this.tabPageAttestationPapier.ResumeLayout(false);
            this.tabPageAttestationPapier.PerformLayout();
            this.groupBoxInformationsGenerales.ResumeLayout(false);
            this.groupBoxInformationsGenerales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTypeDonnees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
