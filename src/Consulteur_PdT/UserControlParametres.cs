/*
 * Provides a settings page for the card terminal's port, the data folder, the performance options
 * and the printing options, plus one-off actions: purging old beneficiaries, importing a database
 * and updating the terminal. InitializeView copies an AppConfig into the controls, and any edit
 * then enables OK and Annuler through IsModified. OK validates and writes the controls back
 * through Sauver, then saves the config, moves or recreates the database if the folder changed,
 * and reinitialises the terminal. Annuler reloads the controls from the same AppConfig. Purge,
 * import and folder changes set resetBenefs so the host knows the beneficiaries it shows are out
 * of date.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

using Consulteur_PdT.BDD;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.SLoader;

namespace Consulteur_PdT
{
    public class UserControlParametres : UserControl
    {
        /// <summary>
        /// Reports whether the controls differ from the last loaded or saved config. The setter
        /// also enables or disables OK and Annuler, so those buttons are usable only while there
        /// are pending edits.
        /// </summary>
        public bool IsModified {
            get {
                return isModified;
            }
            set {
                buttonAnnuler.Enabled = value;
                buttonOK.Enabled = value;

                isModified = value;
            }
        }
        
        public UserControlParametres()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any button handler that reads currentAppConfig. Filling the controls
        /// raises their change events, which set IsModified to true, so the reset to false has to
        /// stay at the end.
        /// </summary>
        public void InitializeView(AppConfig appConfig)
        {
            // This is reset on every load and set to true after a successful purge, a change of
            // data folder or an import. Callers read it to know that the beneficiaries shown are
            // stale.
            resetBenefs = false;

            comboBoxNumeroDePort.Items.Clear();
            StrCOM[] coms = AccesKitInteg.GetPortsCOM();

            // When ports are found, the configured port is reselected by comparing names, because
            // the list holds new StrCOM objects.
            if (coms.Length > 0) {
                foreach (StrCOM com in coms) {

                    if (com != null) {
                        comboBoxNumeroDePort.Items.Add(com);
                    }
                }
                foreach (StrCOM com in comboBoxNumeroDePort.Items) {

                    if (com.sPort == appConfig.Lecteur_NumeroDePort) {
                        comboBoxNumeroDePort.SelectedItem = com;
                        break;
                    }
                }
            }
            else {
                // With no port found, the combo becomes editable and shows the current port name
                // as text. GetCOMPortName then returns that text because SelectedItem is not a
                // StrCOM.
                comboBoxNumeroDePort.DropDownStyle = ComboBoxStyle.DropDown;
                comboBoxNumeroDePort.Text = AccesKitInteg.GetCurrentCOM();
            }

            // If the configured port is not in the list, the first port is selected. For example,
            // with COM3 configured and COM1 and COM4 found, COM1 is shown, but it is saved only if
            // the user then presses OK.
            if (comboBoxNumeroDePort.SelectedItem == null && comboBoxNumeroDePort.Items.Count > 0) {
                comboBoxNumeroDePort.SelectedIndex = 0;
            }

            textBoxRepertoireDeDonnees.Text = appConfig.Lecteur_RepertoireDeDonnees;
            folderBrowserDialogRepertoireDeDonnees.SelectedPath = appConfig.Lecteur_RepertoireDeDonnees;

            checkBoxSaisieDynamiqueBeneficiaires.Checked = appConfig.Performance_SaisieDynamique;
            textBoxNDerniersJours.Text = appConfig.Performance_NDerniersJours.ToString();

            userControlImpression.InitializeView(appConfig);

            currentAppConfig = appConfig;
            IsModified = false;
        }

        #region Evènements boutons
        private void buttonParcourir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Attention : La modification du répertoire de données est une opération importante.\n"
                                + "Veuillez vous assurer que vous avez effectué une sauvegarde avant de faire cette opération.\n\n"
                                + "Voulez-vous continuer ?",
                                "ConsulteurPdT - Déplacement du répertoire de données", 
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, 
                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (folderBrowserDialogRepertoireDeDonnees.ShowDialog() == DialogResult.OK)
                {
                    textBoxRepertoireDeDonnees.Text = folderBrowserDialogRepertoireDeDonnees.SelectedPath;
                    IsModified = true;
                }
            }
        }

        /// <summary>
        /// The purge uses the picker's date and is written to disk only when AccesBDD.Epuration
        /// reports success. The deleted count comes back through the ref argument.
        /// </summary>
        private void buttonSupprimerBeneficiaires_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Voulez-vous vraiment supprimer tous les bénéficiaires enregistrés avant le " + dateTimePickerSupprimerBeneficiaires.Value.ToShortDateString() + " ?",
                                "ConsulteurPdT - Epuration base de données", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ulong nbrSupprimes = 0;

                if (AccesBDD.Epuration(dateTimePickerSupprimerBeneficiaires.Value, ref nbrSupprimes))
                {
                    MessageBox.Show(nbrSupprimes + " bénéficiaires supprimés.", "ConsulteurPdT - Epuration base de données", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // mise à disque immédiate
                    AccesBDD.Save();

                    resetBenefs = true;
                }
                else
                {
                    MessageBox.Show("Problème lors de la suppression des bénéficiaires.\n"
                                    + "L'opération a échoué !\n\n"
                                    + "Si le problème persiste veuillez contacter votre revendeur.", "ConsulteurPdT - Epuration base de données", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void buttonAnnuler_Click(object sender, EventArgs e)
        {
            InitializeView(currentAppConfig);
        }

        /// <summary>
        /// The old folder is read before Sauver overwrites it, so a folder change can be detected.
        /// The config is saved before the database is moved or recreated. The terminal is
        /// reinitialised on every successful save, even when the port did not change.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string oldRepDeDonnees = currentAppConfig.Lecteur_RepertoireDeDonnees;

            if (Sauver(ref currentAppConfig)) {

                FormGeneral.SaveAppConfig(currentAppConfig);

                if (oldRepDeDonnees != currentAppConfig.Lecteur_RepertoireDeDonnees) {

                    if (MessageBox.Show("Le répertoire de données a été modifié.\n\n"
                                        + "Voulez-vous déplacer les données de la base courante vers ce nouvel emplacement ?\n"
                                        + "Attention : si des données sont déjà présentes elles seront remplacées.",
                                        "ConsulteurPdT - Répertoire de données", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                        AccesBDD.DeplacerBase(currentAppConfig.Lecteur_RepertoireDeDonnees);
                    }
                    else {
                        // If the user refuses the move, an empty base is created in the new folder
                        // and the data layer is reinitialised there. The existence flag filled in
                        // by CreerBaseVierge is not read afterwards.
                        bool bDataBaseExists = false;                        
                        AccesBDD.CreerBaseVierge(currentAppConfig.Lecteur_RepertoireDeDonnees, ref bDataBaseExists);
                        AccesBDD.ReInit(currentAppConfig.Lecteur_RepertoireDeDonnees);
                    }
                    resetBenefs = true;
                }
                AccesKitInteg.Init(currentAppConfig.Lecteur_NumeroDePort);
                IsModified = false;
            }
            else {
                MessageBox.Show("Les zones marquées en rouge sont erronnées.\nVeuillez les corriger.", "ConsulteurPdT - Paramètres", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Code du concepteur
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the event handlers. The port combo's TextChanged uses the
        /// same handler as the day-count box, so typing a port name also marks the page as
        /// modified. OK and Annuler start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.folderBrowserDialogRepertoireDeDonnees = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxImpression = new System.Windows.Forms.GroupBox();
            this.userControlImpression = new Consulteur_PdT.UserControlImpression();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnuler = new System.Windows.Forms.Button();
            this.groupBoxEpuration = new System.Windows.Forms.GroupBox();
            this.dateTimePickerSupprimerBeneficiaires = new System.Windows.Forms.DateTimePicker();
            this.buttonSupprimerBeneficiaires = new System.Windows.Forms.Button();
            this.labelSupprimerBeneficiaires = new System.Windows.Forms.Label();
            this.groupBoxLecteur = new System.Windows.Forms.GroupBox();
            this.buttonParcourir = new System.Windows.Forms.Button();
            this.textBoxRepertoireDeDonnees = new System.Windows.Forms.TextBox();
            this.labelRepertoireDeDonnees = new System.Windows.Forms.Label();
            this.labelIdentifiantDePort = new System.Windows.Forms.Label();
            this.comboBoxNumeroDePort = new System.Windows.Forms.ComboBox();
            this.groupBoxImportDonnees = new System.Windows.Forms.GroupBox();
            this.buttonImportImporter = new System.Windows.Forms.Button();
            this.buttonImportParcourir = new System.Windows.Forms.Button();
            this.textBoxImportRepertoireDeDonnees = new System.Windows.Forms.TextBox();
            this.labelImportRepertoireDeDonnees = new System.Windows.Forms.Label();
            this.groupBoxPerformances = new System.Windows.Forms.GroupBox();
            this.labelNDerniersJours1 = new System.Windows.Forms.Label();
            this.labelNDerniersJours2 = new System.Windows.Forms.Label();
            this.checkBoxSaisieDynamiqueBeneficiaires = new System.Windows.Forms.CheckBox();
            this.textBoxNDerniersJours = new System.Windows.Forms.TextBox();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.buttonMAJLecteur = new System.Windows.Forms.Button();
            this.toolTipWarning = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxMAJLecteur = new System.Windows.Forms.GroupBox();
            this.groupBoxImpression.SuspendLayout();
            this.groupBoxEpuration.SuspendLayout();
            this.groupBoxLecteur.SuspendLayout();
            this.groupBoxImportDonnees.SuspendLayout();
            this.groupBoxPerformances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxMAJLecteur.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxImpression
            // 
            this.groupBoxImpression.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxImpression.Controls.Add(this.userControlImpression);
            this.groupBoxImpression.Location = new System.Drawing.Point(11, 83);
            this.groupBoxImpression.Name = "groupBoxImpression";
            this.groupBoxImpression.Size = new System.Drawing.Size(766, 386);
            this.groupBoxImpression.TabIndex = 9;
            this.groupBoxImpression.TabStop = false;
            this.groupBoxImpression.Text = "Impression";
            // 
            // userControlImpression
            // 
            this.userControlImpression.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlImpression.IsModified = false;
            this.userControlImpression.Location = new System.Drawing.Point(5, 14);
            this.userControlImpression.MinimumSize = new System.Drawing.Size(755, 370);
            this.userControlImpression.Name = "userControlImpression";
            this.userControlImpression.Size = new System.Drawing.Size(755, 370);
            this.userControlImpression.TabIndex = 0;
            this.userControlImpression.IsModifiedChanged += new System.EventHandler(this.userControlImpression_IsModifiedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Enabled = false;
            this.buttonOK.Location = new System.Drawing.Point(690, 627);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 31);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "&OK";
            this.toolTipInfo.SetToolTip(this.buttonOK, "Enregistre les dernières modifications éffectuées.");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAnnuler
            // 
            this.buttonAnnuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnnuler.Enabled = false;
            this.buttonAnnuler.Location = new System.Drawing.Point(609, 627);
            this.buttonAnnuler.Name = "buttonAnnuler";
            this.buttonAnnuler.Size = new System.Drawing.Size(75, 31);
            this.buttonAnnuler.TabIndex = 7;
            this.buttonAnnuler.Text = "&Annuler";
            this.toolTipInfo.SetToolTip(this.buttonAnnuler, "Annule les dernières modifications effectuées.");
            this.buttonAnnuler.UseVisualStyleBackColor = true;
            this.buttonAnnuler.Click += new System.EventHandler(this.buttonAnnuler_Click);
            // 
            // groupBoxEpuration
            // 
            this.groupBoxEpuration.Controls.Add(this.dateTimePickerSupprimerBeneficiaires);
            this.groupBoxEpuration.Controls.Add(this.buttonSupprimerBeneficiaires);
            this.groupBoxEpuration.Controls.Add(this.labelSupprimerBeneficiaires);
            this.groupBoxEpuration.Location = new System.Drawing.Point(423, 549);
            this.groupBoxEpuration.Name = "groupBoxEpuration";
            this.groupBoxEpuration.Size = new System.Drawing.Size(354, 66);
            this.groupBoxEpuration.TabIndex = 6;
            this.groupBoxEpuration.TabStop = false;
            this.groupBoxEpuration.Text = "Epuration de la base de données";
            // 
            // dateTimePickerSupprimerBeneficiaires
            // 
            this.dateTimePickerSupprimerBeneficiaires.Location = new System.Drawing.Point(10, 35);
            this.dateTimePickerSupprimerBeneficiaires.Name = "dateTimePickerSupprimerBeneficiaires";
            this.dateTimePickerSupprimerBeneficiaires.Size = new System.Drawing.Size(200, 20);
            this.dateTimePickerSupprimerBeneficiaires.TabIndex = 2;
            // 
            // buttonSupprimerBeneficiaires
            // 
            this.buttonSupprimerBeneficiaires.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSupprimerBeneficiaires.Location = new System.Drawing.Point(267, 24);
            this.buttonSupprimerBeneficiaires.Name = "buttonSupprimerBeneficiaires";
            this.buttonSupprimerBeneficiaires.Size = new System.Drawing.Size(75, 31);
            this.buttonSupprimerBeneficiaires.TabIndex = 1;
            this.buttonSupprimerBeneficiaires.Text = "&Supprimer";
            this.toolTipWarning.SetToolTip(this.buttonSupprimerBeneficiaires, "Supprime les bénéficiaires enregistrés avant la date sélectionnée.");
            this.buttonSupprimerBeneficiaires.UseVisualStyleBackColor = true;
            this.buttonSupprimerBeneficiaires.Click += new System.EventHandler(this.buttonSupprimerBeneficiaires_Click);
            // 
            // labelSupprimerBeneficiaires
            // 
            this.labelSupprimerBeneficiaires.AutoSize = true;
            this.labelSupprimerBeneficiaires.Location = new System.Drawing.Point(7, 19);
            this.labelSupprimerBeneficiaires.Name = "labelSupprimerBeneficiaires";
            this.labelSupprimerBeneficiaires.Size = new System.Drawing.Size(256, 13);
            this.labelSupprimerBeneficiaires.TabIndex = 0;
            this.labelSupprimerBeneficiaires.Text = "Supprimer tous les bénéficiaires enregistrés avant le :";
            // 
            // groupBoxLecteur
            // 
            this.groupBoxLecteur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLecteur.Controls.Add(this.buttonParcourir);
            this.groupBoxLecteur.Controls.Add(this.textBoxRepertoireDeDonnees);
            this.groupBoxLecteur.Controls.Add(this.labelRepertoireDeDonnees);
            this.groupBoxLecteur.Controls.Add(this.labelIdentifiantDePort);
            this.groupBoxLecteur.Controls.Add(this.comboBoxNumeroDePort);
            this.groupBoxLecteur.Location = new System.Drawing.Point(11, 6);
            this.groupBoxLecteur.Name = "groupBoxLecteur";
            this.groupBoxLecteur.Size = new System.Drawing.Size(766, 71);
            this.groupBoxLecteur.TabIndex = 5;
            this.groupBoxLecteur.TabStop = false;
            this.groupBoxLecteur.Text = "Terminal";
            // 
            // buttonParcourir
            // 
            this.buttonParcourir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonParcourir.Location = new System.Drawing.Point(679, 32);
            this.buttonParcourir.Name = "buttonParcourir";
            this.buttonParcourir.Size = new System.Drawing.Size(75, 31);
            this.buttonParcourir.TabIndex = 4;
            this.buttonParcourir.Text = "&Parcourir ...";
            this.toolTipWarning.SetToolTip(this.buttonParcourir, "Permet de déplacer la base de données !");
            this.buttonParcourir.UseVisualStyleBackColor = true;
            this.buttonParcourir.Click += new System.EventHandler(this.buttonParcourir_Click);
            // 
            // textBoxRepertoireDeDonnees
            // 
            this.textBoxRepertoireDeDonnees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRepertoireDeDonnees.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxRepertoireDeDonnees.Location = new System.Drawing.Point(284, 39);
            this.textBoxRepertoireDeDonnees.Name = "textBoxRepertoireDeDonnees";
            this.textBoxRepertoireDeDonnees.ReadOnly = true;
            this.textBoxRepertoireDeDonnees.Size = new System.Drawing.Size(389, 20);
            this.textBoxRepertoireDeDonnees.TabIndex = 3;
            // 
            // labelRepertoireDeDonnees
            // 
            this.labelRepertoireDeDonnees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRepertoireDeDonnees.AutoSize = true;
            this.labelRepertoireDeDonnees.Location = new System.Drawing.Point(281, 22);
            this.labelRepertoireDeDonnees.Name = "labelRepertoireDeDonnees";
            this.labelRepertoireDeDonnees.Size = new System.Drawing.Size(121, 13);
            this.labelRepertoireDeDonnees.TabIndex = 2;
            this.labelRepertoireDeDonnees.Text = "Répertoire de données :";
            // 
            // labelIdentifiantDePort
            // 
            this.labelIdentifiantDePort.AutoSize = true;
            this.labelIdentifiantDePort.Location = new System.Drawing.Point(7, 22);
            this.labelIdentifiantDePort.Name = "labelIdentifiantDePort";
            this.labelIdentifiantDePort.Size = new System.Drawing.Size(95, 13);
            this.labelIdentifiantDePort.TabIndex = 1;
            this.labelIdentifiantDePort.Text = "Identifiant de port :";
            // 
            // comboBoxNumeroDePort
            // 
            this.comboBoxNumeroDePort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNumeroDePort.FormattingEnabled = true;
            this.comboBoxNumeroDePort.Location = new System.Drawing.Point(10, 38);
            this.comboBoxNumeroDePort.Name = "comboBoxNumeroDePort";
            this.comboBoxNumeroDePort.Size = new System.Drawing.Size(268, 21);
            this.comboBoxNumeroDePort.TabIndex = 0;
            this.toolTipInfo.SetToolTip(this.comboBoxNumeroDePort, "Port sur lequel est connecté le terminal");
            this.comboBoxNumeroDePort.SelectedIndexChanged += new System.EventHandler(this.comboBoxNumeroDePort_SelectedIndexChanged);
            this.comboBoxNumeroDePort.DropDown += new System.EventHandler(this.comboBoxNumeroDePort_DropDown);
            this.comboBoxNumeroDePort.TextChanged += new System.EventHandler(this.textBoxNDerniersJours_TextChanged);
            // 
            // groupBoxImportDonnees
            // 
            this.groupBoxImportDonnees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxImportDonnees.Controls.Add(this.buttonImportImporter);
            this.groupBoxImportDonnees.Controls.Add(this.buttonImportParcourir);
            this.groupBoxImportDonnees.Controls.Add(this.textBoxImportRepertoireDeDonnees);
            this.groupBoxImportDonnees.Controls.Add(this.labelImportRepertoireDeDonnees);
            this.groupBoxImportDonnees.Location = new System.Drawing.Point(11, 477);
            this.groupBoxImportDonnees.Name = "groupBoxImportDonnees";
            this.groupBoxImportDonnees.Size = new System.Drawing.Size(568, 66);
            this.groupBoxImportDonnees.TabIndex = 10;
            this.groupBoxImportDonnees.TabStop = false;
            this.groupBoxImportDonnees.Text = "Import de base de données";
            // 
            // buttonImportImporter
            // 
            this.buttonImportImporter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImportImporter.Enabled = false;
            this.buttonImportImporter.Location = new System.Drawing.Point(481, 29);
            this.buttonImportImporter.Name = "buttonImportImporter";
            this.buttonImportImporter.Size = new System.Drawing.Size(75, 31);
            this.buttonImportImporter.TabIndex = 8;
            this.buttonImportImporter.Text = "&Importer";
            this.toolTipInfo.SetToolTip(this.buttonImportImporter, "Importe la base de donnée sélectionnée.");
            this.buttonImportImporter.UseVisualStyleBackColor = true;
            this.buttonImportImporter.Click += new System.EventHandler(this.buttonImportImporter_Click);
            // 
            // buttonImportParcourir
            // 
            this.buttonImportParcourir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImportParcourir.Location = new System.Drawing.Point(400, 29);
            this.buttonImportParcourir.Name = "buttonImportParcourir";
            this.buttonImportParcourir.Size = new System.Drawing.Size(75, 31);
            this.buttonImportParcourir.TabIndex = 7;
            this.buttonImportParcourir.Text = "Parcourir ...";
            this.toolTipInfo.SetToolTip(this.buttonImportParcourir, "Permet de sélectionner la base de données à importer.");
            this.buttonImportParcourir.UseVisualStyleBackColor = true;
            this.buttonImportParcourir.Click += new System.EventHandler(this.buttonImportParcourir_Click);
            // 
            // textBoxImportRepertoireDeDonnees
            // 
            this.textBoxImportRepertoireDeDonnees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxImportRepertoireDeDonnees.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxImportRepertoireDeDonnees.Location = new System.Drawing.Point(10, 35);
            this.textBoxImportRepertoireDeDonnees.Name = "textBoxImportRepertoireDeDonnees";
            this.textBoxImportRepertoireDeDonnees.ReadOnly = true;
            this.textBoxImportRepertoireDeDonnees.Size = new System.Drawing.Size(384, 20);
            this.textBoxImportRepertoireDeDonnees.TabIndex = 6;
            // 
            // labelImportRepertoireDeDonnees
            // 
            this.labelImportRepertoireDeDonnees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelImportRepertoireDeDonnees.AutoSize = true;
            this.labelImportRepertoireDeDonnees.Location = new System.Drawing.Point(7, 18);
            this.labelImportRepertoireDeDonnees.Name = "labelImportRepertoireDeDonnees";
            this.labelImportRepertoireDeDonnees.Size = new System.Drawing.Size(121, 13);
            this.labelImportRepertoireDeDonnees.TabIndex = 5;
            this.labelImportRepertoireDeDonnees.Text = "Répertoire de données :";
            // 
            // groupBoxPerformances
            // 
            this.groupBoxPerformances.Controls.Add(this.textBoxNDerniersJours);
            this.groupBoxPerformances.Controls.Add(this.checkBoxSaisieDynamiqueBeneficiaires);
            this.groupBoxPerformances.Controls.Add(this.labelNDerniersJours2);
            this.groupBoxPerformances.Controls.Add(this.labelNDerniersJours1);
            this.groupBoxPerformances.Location = new System.Drawing.Point(11, 549);
            this.groupBoxPerformances.Name = "groupBoxPerformances";
            this.groupBoxPerformances.Size = new System.Drawing.Size(380, 94);
            this.groupBoxPerformances.TabIndex = 11;
            this.groupBoxPerformances.TabStop = false;
            this.groupBoxPerformances.Text = "Performances";
            // 
            // labelNDerniersJours1
            // 
            this.labelNDerniersJours1.AutoSize = true;
            this.labelNDerniersJours1.Location = new System.Drawing.Point(6, 23);
            this.labelNDerniersJours1.Name = "labelNDerniersJours1";
            this.labelNDerniersJours1.Size = new System.Drawing.Size(296, 13);
            this.labelNDerniersJours1.TabIndex = 0;
            this.labelNDerniersJours1.Text = "Afficher par défaut les bénéficiaires enregistrés au cours des :";
            // 
            // labelNDerniersJours2
            // 
            this.labelNDerniersJours2.AutoSize = true;
            this.labelNDerniersJours2.Location = new System.Drawing.Point(7, 39);
            this.labelNDerniersJours2.Name = "labelNDerniersJours2";
            this.labelNDerniersJours2.Size = new System.Drawing.Size(72, 13);
            this.labelNDerniersJours2.TabIndex = 2;
            this.labelNDerniersJours2.Text = "derniers jours.";
            // 
            // checkBoxSaisieDynamiqueBeneficiaires
            // 
            this.checkBoxSaisieDynamiqueBeneficiaires.AutoSize = true;
            this.checkBoxSaisieDynamiqueBeneficiaires.Location = new System.Drawing.Point(11, 62);
            this.checkBoxSaisieDynamiqueBeneficiaires.Name = "checkBoxSaisieDynamiqueBeneficiaires";
            this.checkBoxSaisieDynamiqueBeneficiaires.Size = new System.Drawing.Size(316, 17);
            this.checkBoxSaisieDynamiqueBeneficiaires.TabIndex = 3;
            this.checkBoxSaisieDynamiqueBeneficiaires.Text = "Activer la saisie dynamique pour la recherche de bénéficiaires";
            this.checkBoxSaisieDynamiqueBeneficiaires.UseVisualStyleBackColor = true;
            this.checkBoxSaisieDynamiqueBeneficiaires.CheckedChanged += new System.EventHandler(this.checkBoxSaisieDynamiqueBeneficiaires_CheckedChanged);
            // 
            // textBoxNDerniersJours
            // 
            this.textBoxNDerniersJours.Location = new System.Drawing.Point(308, 20);
            this.textBoxNDerniersJours.MaxLength = 3;
            this.textBoxNDerniersJours.Name = "textBoxNDerniersJours";
            this.textBoxNDerniersJours.Size = new System.Drawing.Size(27, 20);
            this.textBoxNDerniersJours.TabIndex = 4;
            this.textBoxNDerniersJours.TextChanged += new System.EventHandler(this.textBoxNDerniersJours_TextChanged);
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.IsBalloon = true;
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipInfo.ToolTipTitle = "Information";
            // 
            // buttonMAJLecteur
            // 
            this.buttonMAJLecteur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMAJLecteur.Location = new System.Drawing.Point(48, 29);
            this.buttonMAJLecteur.Name = "buttonMAJLecteur";
            this.buttonMAJLecteur.Size = new System.Drawing.Size(97, 31);
            this.buttonMAJLecteur.TabIndex = 9;
            this.buttonMAJLecteur.Text = "&Mettre à jour";
            this.toolTipInfo.SetToolTip(this.buttonMAJLecteur, "Permet de mettre à jour la version de l\'application du terminal.");
            this.buttonMAJLecteur.UseVisualStyleBackColor = true;
            this.buttonMAJLecteur.Click += new System.EventHandler(this.buttonMAJLecteur_Click);
            // 
            // toolTipWarning
            // 
            this.toolTipWarning.IsBalloon = true;
            this.toolTipWarning.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipWarning.ToolTipTitle = "Attention";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxMAJLecteur
            // 
            this.groupBoxMAJLecteur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMAJLecteur.Controls.Add(this.buttonMAJLecteur);
            this.groupBoxMAJLecteur.Location = new System.Drawing.Point(585, 477);
            this.groupBoxMAJLecteur.Name = "groupBoxMAJLecteur";
            this.groupBoxMAJLecteur.Size = new System.Drawing.Size(192, 66);
            this.groupBoxMAJLecteur.TabIndex = 12;
            this.groupBoxMAJLecteur.TabStop = false;
            this.groupBoxMAJLecteur.Text = "Mise à jour du terminal";
            // 
            // UserControlParametres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxMAJLecteur);
            this.Controls.Add(this.groupBoxPerformances);
            this.Controls.Add(this.groupBoxImportDonnees);
            this.Controls.Add(this.groupBoxImpression);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonAnnuler);
            this.Controls.Add(this.groupBoxEpuration);
            this.Controls.Add(this.groupBoxLecteur);
            this.MinimumSize = new System.Drawing.Size(790, 670);
            this.Name = "UserControlParametres";
            this.Size = new System.Drawing.Size(790, 670);
            this.groupBoxImpression.ResumeLayout(false);
            this.groupBoxEpuration.ResumeLayout(false);
            this.groupBoxEpuration.PerformLayout();
            this.groupBoxLecteur.ResumeLayout(false);
            this.groupBoxLecteur.PerformLayout();
            this.groupBoxImportDonnees.ResumeLayout(false);
            this.groupBoxImportDonnees.PerformLayout();
            this.groupBoxPerformances.ResumeLayout(false);
            this.groupBoxPerformances.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxMAJLecteur.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IContainer components;
        private FolderBrowserDialog folderBrowserDialogRepertoireDeDonnees;
        private GroupBox groupBoxImpression;

        private Button buttonOK;
        private Button buttonAnnuler;
        private GroupBox groupBoxEpuration;
        private DateTimePicker dateTimePickerSupprimerBeneficiaires;
        private Button buttonSupprimerBeneficiaires;
        private Label labelSupprimerBeneficiaires;
        private GroupBox groupBoxLecteur;
        private Button buttonParcourir;
        private TextBox textBoxRepertoireDeDonnees;
        private Label labelRepertoireDeDonnees;
        private Label labelIdentifiantDePort;
        private ComboBox comboBoxNumeroDePort;
        private GroupBox groupBoxImportDonnees;
        private Button buttonImportImporter;
        private Button buttonImportParcourir;
        private TextBox textBoxImportRepertoireDeDonnees;
        private Label labelImportRepertoireDeDonnees;

        private GroupBox groupBoxPerformances;

        private Label labelNDerniersJours1;
        private Label labelNDerniersJours2;

        private CheckBox checkBoxSaisieDynamiqueBeneficiaires;
        private TextBox textBoxNDerniersJours;
        private ToolTip toolTipInfo;
        private ToolTip toolTipWarning;
        private ErrorProvider errorProvider;

        private UserControlImpression userControlImpression;
        private GroupBox groupBoxMAJLecteur;
        private Button buttonMAJLecteur;
        #endregion

        private bool isModified;

        public bool resetBenefs;
        /// <summary>
        /// The config given to InitializeView. OK writes into it, Annuler reloads from it, and the
        /// update button reads the saved port from it.
        /// </summary>
        private AppConfig currentAppConfig;

        #region Serialisation AppConfig
        /// <summary>
        /// Validates first and then copies every control into appConfig, including the printing
        /// options through userControlImpression. The error marker is cleared only on success.
        /// </summary>
        public bool Sauver(ref AppConfig appConfig)
        {
            // byte.TryParse accepts only 0 to 255, so "30" passes while "300" and "-1" fail even
            // though MaxLength allows three characters. Nothing is written to appConfig when
            // false is returned.
            byte nDerniersJours;
            if (!byte.TryParse(textBoxNDerniersJours.Text, out nDerniersJours))
            {
                errorProvider.SetError(textBoxNDerniersJours, "Cette valeur doit obligatoirement être un entier positif !");
                return false;
            }

            userControlImpression.Sauver(ref appConfig);

            appConfig.Lecteur_RepertoireDeDonnees = textBoxRepertoireDeDonnees.Text;
            appConfig.Lecteur_NumeroDePort = GetCOMPortName();

            appConfig.Performance_SaisieDynamique = checkBoxSaisieDynamiqueBeneficiaires.Checked;
            appConfig.Performance_NDerniersJours = nDerniersJours;

            errorProvider.Clear();
            return true;
        }
        #endregion

        #region AccesKitInteg.Init
        /// <summary>
        /// Returns the name of the selected listed port, or the typed text when the combo is in
        /// editable mode or nothing from the list is selected.
        /// </summary>
        private string GetCOMPortName()
        {
            if (comboBoxNumeroDePort.SelectedItem is StrCOM)
            {
                return ((StrCOM)comboBoxNumeroDePort.SelectedItem).sPort;
            }
            else
            {
                return comboBoxNumeroDePort.Text;
            }
        }
        #endregion

        /// <summary>
        /// This handler and the three below mark any user edit as pending.
        /// </summary>
        private void comboBoxNumeroDePort_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsModified = true;
        }

        /// <summary>
        /// Uses the same folder dialog as the data folder, so it opens at the last path chosen in
        /// either one. Importer becomes clickable only after a folder is chosen.
        /// </summary>
        private void buttonImportParcourir_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogRepertoireDeDonnees.ShowDialog() == DialogResult.OK)
            {
                textBoxImportRepertoireDeDonnees.Text = folderBrowserDialogRepertoireDeDonnees.SelectedPath;
                buttonImportImporter.Enabled = true;
            }
        }

        private void buttonImportImporter_Click(object sender, EventArgs e)
        {
            // Save runs only if the import succeeded. On success the button is disabled again
            // until another folder is picked; on failure it stays enabled so the import can be
            // retried. An import does not set IsModified.
            if (AccesBDD.ImportBase(textBoxImportRepertoireDeDonnees.Text)
                && AccesBDD.Save())
            {
                buttonImportImporter.Enabled = false;
                resetBenefs = true;
            }
        }

        /// <summary>
        /// The port list is rebuilt each time the drop-down opens, so a terminal plugged in later
        /// appears. The previous selection is restored by name, or the first port is selected if
        /// that name is gone.
        /// </summary>
        private void comboBoxNumeroDePort_DropDown(object sender, EventArgs e)
        {
            object item = comboBoxNumeroDePort.SelectedItem;
            comboBoxNumeroDePort.Items.Clear();

            StrCOM[] coms = AccesKitInteg.GetPortsCOM();
            foreach (StrCOM com in coms)
            {
                if (com != null)
                {
                    comboBoxNumeroDePort.Items.Add(com);
                }
            }
            foreach (StrCOM com in comboBoxNumeroDePort.Items)
            {
                // GetPortsCOM builds new instances, so the port name is compared.
                if (item is StrCOM && com.sPort == ((StrCOM)item).sPort)
                {
                    comboBoxNumeroDePort.SelectedItem = com;
                    break;
                }
            }

            if (comboBoxNumeroDePort.SelectedItem == null && comboBoxNumeroDePort.Items.Count > 0)
            {
                comboBoxNumeroDePort.SelectedIndex = 0;
            }
        }

        private void checkBoxSaisieDynamiqueBeneficiaires_CheckedChanged(object sender, EventArgs e)
        {
            IsModified = true;
        }

        private void textBoxNDerniersJours_TextChanged(object sender, EventArgs e)
        {
            IsModified = true;
        }

        private void userControlImpression_IsModifiedChanged(object sender, EventArgs e)
        {
            IsModified = true;
        }

        /// <summary>
        /// Uses the saved port rather than any unsaved selection in the combo. If the terminal's
        /// configuration cannot be read, no message is shown.
        /// </summary>
        private void buttonMAJLecteur_Click(object sender, EventArgs e)
        {
            AccesKitInteg.Init(currentAppConfig.Lecteur_NumeroDePort);
            ConfigCarteVitale configCarteVitale = AccesKitInteg.LireConfiguration(false);

            if (configCarteVitale != null)
            {
                if (AccesSLoader.NeedsUpdate(configCarteVitale.NUM_VER_APP))
                {
                    // The update wizard is shown modally as a single step: its back and cancel
                    // buttons are hidden and its window close box is enabled so it can still be
                    // closed.
                    Consulteur_PdT.IHM.Assistant_Installation.FormMiseAJourLecteur f = new Consulteur_PdT.IHM.Assistant_Installation.FormMiseAJourLecteur(currentAppConfig);
                    f.buttonPrecedent.Visible = false;
                    f.buttonAnnuler.Visible = false;
                    f.ControlBox = true;

                    f.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Votre terminal est déjà à jour.", "ConsulteurPdT - Mise à jour terminal", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
