/*
 * Shows stored beneficiaries in a searchable, sortable grid and opens, duplicates, prints or
 * deletes the selected one. Searches go through AccesBDD and fill the grid through
 * AddBeneficiaireRow, which puts each beneficiary's id in the row Tag and sort keys in cell Tags;
 * every later action reads that id back from the single selected row. Card reads and visit returns
 * start work through AccesKitInteg and block on a shared modal progress form; the constructor
 * subscribes to the shared BackgroundWorker's completion, which closes that form, stores the
 * returned beneficiaries and lists them. UpdateView or InitializeView must run before any handler,
 * because they set the configuration every handler reads. Trier orders rows with the SortCompare
 * rules and records the direction the sort buttons toggle on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Consulteur_PdT.BDD;
using Consulteur_PdT.Validation;
using Consulteur_PdT.IHM.Consultation_bénéficiaires;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.IHM;
using Consulteur_PdT.SLoader;

namespace Consulteur_PdT
{
    public class UserControlConsultationBeneficiaires : UserControl
    {
        #region COMPOSANTS

        /// <summary>
        /// Owns the two tooltips, which are created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBoxListeBeneficiaires;
        private Button buttonTrierParDate;
        private Button buttonTrierParNom;
        private Button buttonSupprimer;
        private Button buttonConsulter;
        private DataGridView dataGridViewListeBeneficiaires;
        private GroupBox groupBoxRechercheBeneficiaires;
        private TextBox textBoxRechercherParNIR;
        private TextBox textBoxRechercherParNom;
        private Button buttonRechercher;
        private RadioButton radioButtonRechercherParNIR;
        private RadioButton radioButtonRechercherParNom;
        private RadioButton radioButtonListeComplete;
        private Button buttonSaisieManuelle;
        private Button buttonRetourDeVisite;
        private Button buttonLectureVitale;
        private CheckBox checkBoxSaisieAuto;
        private RadioButton radioButtonDerniers;
        private DataGridViewTextBoxColumn columnNom;
        private DataGridViewTextBoxColumn columnPrenom;
        private DataGridViewTextBoxColumn columnDateDeNaissance;
        private DataGridViewTextBoxColumn columnEnregistreLe;
        private DataGridViewImageColumn columnTypeDeDonnees;
        private ToolTip toolTipInfo;
        private ToolTip toolTipWarning;
        private Button buttonImprimer;
        private Button buttonDupliquer;

        /// <summary>
        /// Null until UpdateView runs; the button handlers and searches all read it.
        /// </summary>
        private AppConfig currentAppConfig;
        // Direction of the last sort by Trier, which leaves the grid's SortOrder at None.
        private ListSortDirection sensTri;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires every handler. The grid is read-only with single full-row
        /// selection. The four row actions start disabled until SelectionChanged enables them. The
        /// "last days" mode starts checked and both search boxes start read-only to match it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.groupBoxListeBeneficiaires = new GroupBox();
            this.buttonImprimer = new Button();
            this.buttonTrierParDate = new Button();
            this.buttonTrierParNom = new Button();
            this.buttonSupprimer = new Button();
            this.buttonConsulter = new Button();
            this.dataGridViewListeBeneficiaires = new DataGridView();
            this.columnNom = new DataGridViewTextBoxColumn();
            this.columnPrenom = new DataGridViewTextBoxColumn();
            this.columnDateDeNaissance = new DataGridViewTextBoxColumn();
            this.columnEnregistreLe = new DataGridViewTextBoxColumn();
            this.columnTypeDeDonnees = new DataGridViewImageColumn();
            this.groupBoxRechercheBeneficiaires = new GroupBox();
            this.radioButtonDerniers = new RadioButton();
            this.checkBoxSaisieAuto = new CheckBox();
            this.textBoxRechercherParNIR = new TextBox();
            this.textBoxRechercherParNom = new TextBox();
            this.buttonRechercher = new Button();
            this.radioButtonRechercherParNIR = new RadioButton();
            this.radioButtonRechercherParNom = new RadioButton();
            this.radioButtonListeComplete = new RadioButton();
            this.buttonSaisieManuelle = new Button();
            this.buttonRetourDeVisite = new Button();
            this.buttonLectureVitale = new Button();
            this.toolTipInfo = new ToolTip(this.components);
            this.toolTipWarning = new ToolTip(this.components);
            this.buttonDupliquer = new Button();
            this.groupBoxListeBeneficiaires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListeBeneficiaires)).BeginInit();
            this.groupBoxRechercheBeneficiaires.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxListeBeneficiaires
            // 
            this.groupBoxListeBeneficiaires.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxListeBeneficiaires.Controls.Add(this.buttonDupliquer);
            this.groupBoxListeBeneficiaires.Controls.Add(this.buttonImprimer);
            this.groupBoxListeBeneficiaires.Controls.Add(this.buttonTrierParDate);
            this.groupBoxListeBeneficiaires.Controls.Add(this.buttonTrierParNom);
            this.groupBoxListeBeneficiaires.Controls.Add(this.buttonSupprimer);
            this.groupBoxListeBeneficiaires.Controls.Add(this.buttonConsulter);
            this.groupBoxListeBeneficiaires.Controls.Add(this.dataGridViewListeBeneficiaires);
            this.groupBoxListeBeneficiaires.Location = new Point(11, 121);
            this.groupBoxListeBeneficiaires.Name = "groupBoxListeBeneficiaires";
            this.groupBoxListeBeneficiaires.Size = new Size(769, 268);
            this.groupBoxListeBeneficiaires.TabIndex = 9;
            this.groupBoxListeBeneficiaires.TabStop = false;
            this.groupBoxListeBeneficiaires.Text = "Liste des bénéficiaires";
            // 
            // buttonImprimer
            // 
            this.buttonImprimer.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonImprimer.Enabled = false;
            this.buttonImprimer.Location = new Point(426, 223);
            this.buttonImprimer.Name = "buttonImprimer";
            this.buttonImprimer.Size = new Size(75, 31);
            this.buttonImprimer.TabIndex = 8;
            this.buttonImprimer.Text = "Imprimer ...";
            this.toolTipInfo.SetToolTip(this.buttonImprimer, "Imprime la fiche administrative du bénéficiaire.");
            this.buttonImprimer.UseVisualStyleBackColor = true;
            this.buttonImprimer.Click += new EventHandler(this.buttonImprimer_Click);
            // 
            // buttonTrierParDate
            // 
            this.buttonTrierParDate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonTrierParDate.Location = new Point(30, 223);
            this.buttonTrierParDate.Name = "buttonTrierParDate";
            this.buttonTrierParDate.Size = new Size(162, 31);
            this.buttonTrierParDate.TabIndex = 7;
            this.buttonTrierParDate.Text = "Trier par date d'enregistrement";
            this.toolTipInfo.SetToolTip(this.buttonTrierParDate, "Trie la liste affichée par date d'enregistrement.");
            this.buttonTrierParDate.UseVisualStyleBackColor = true;
            this.buttonTrierParDate.Click += new EventHandler(this.buttonTrierParDate_Click);
            // 
            // buttonTrierParNom
            // 
            this.buttonTrierParNom.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonTrierParNom.Location = new Point(198, 223);
            this.buttonTrierParNom.Name = "buttonTrierParNom";
            this.buttonTrierParNom.Size = new Size(109, 31);
            this.buttonTrierParNom.TabIndex = 6;
            this.buttonTrierParNom.Text = "Trier par nom";
            this.toolTipInfo.SetToolTip(this.buttonTrierParNom, "Trie la liste affichée par nom puis prénom.");
            this.buttonTrierParNom.UseVisualStyleBackColor = true;
            this.buttonTrierParNom.Click += new EventHandler(this.buttonTrierParNom_Click);
            // 
            // buttonSupprimer
            // 
            this.buttonSupprimer.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSupprimer.Enabled = false;
            this.buttonSupprimer.Location = new Point(507, 223);
            this.buttonSupprimer.Name = "buttonSupprimer";
            this.buttonSupprimer.Size = new Size(75, 31);
            this.buttonSupprimer.TabIndex = 5;
            this.buttonSupprimer.Text = "Supprimer";
            this.toolTipWarning.SetToolTip(this.buttonSupprimer, "Supprime définitivement le bénéficiaire sélectionné !");
            this.buttonSupprimer.UseVisualStyleBackColor = true;
            this.buttonSupprimer.Click += new EventHandler(this.buttonSupprimer_Click);
            // 
            // buttonConsulter
            // 
            this.buttonConsulter.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonConsulter.Enabled = false;
            this.buttonConsulter.Location = new Point(669, 222);
            this.buttonConsulter.Name = "buttonConsulter";
            this.buttonConsulter.Size = new Size(75, 32);
            this.buttonConsulter.TabIndex = 4;
            this.buttonConsulter.Text = "Consulter";
            this.toolTipInfo.SetToolTip(this.buttonConsulter, "Ouvre la fiche du bénéficiaire sélectionné.");
            this.buttonConsulter.UseVisualStyleBackColor = true;
            this.buttonConsulter.Click += new EventHandler(this.buttonConsulter_Click);
            // 
            // dataGridViewListeBeneficiaires
            // 
            this.dataGridViewListeBeneficiaires.AllowUserToAddRows = false;
            this.dataGridViewListeBeneficiaires.AllowUserToDeleteRows = false;
            this.dataGridViewListeBeneficiaires.AllowUserToOrderColumns = true;
            this.dataGridViewListeBeneficiaires.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.ControlLight;
            this.dataGridViewListeBeneficiaires.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewListeBeneficiaires.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridViewListeBeneficiaires.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewListeBeneficiaires.BackgroundColor = SystemColors.ControlDark;
            this.dataGridViewListeBeneficiaires.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridViewListeBeneficiaires.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewListeBeneficiaires.ColumnHeadersHeight = 25;
            this.dataGridViewListeBeneficiaires.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewListeBeneficiaires.Columns.AddRange(new DataGridViewColumn[] {
            this.columnNom,
            this.columnPrenom,
            this.columnDateDeNaissance,
            this.columnEnregistreLe,
            this.columnTypeDeDonnees});
            this.dataGridViewListeBeneficiaires.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewListeBeneficiaires.Location = new Point(15, 28);
            this.dataGridViewListeBeneficiaires.MultiSelect = false;
            this.dataGridViewListeBeneficiaires.Name = "dataGridViewListeBeneficiaires";
            this.dataGridViewListeBeneficiaires.ReadOnly = true;
            this.dataGridViewListeBeneficiaires.RowHeadersVisible = false;
            this.dataGridViewListeBeneficiaires.RowTemplate.Height = 25;
            this.dataGridViewListeBeneficiaires.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewListeBeneficiaires.Size = new Size(739, 181);
            this.dataGridViewListeBeneficiaires.TabIndex = 0;
            this.dataGridViewListeBeneficiaires.KeyDown += new KeyEventHandler(this.dataGridViewListeBeneficiaires_KeyDown);
            this.dataGridViewListeBeneficiaires.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewListeBeneficiaires_CellDoubleClick);
            this.dataGridViewListeBeneficiaires.SortCompare += new DataGridViewSortCompareEventHandler(this.dataGridViewListeBeneficiaires_SortCompare);
            this.dataGridViewListeBeneficiaires.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dataGridViewListeBeneficiaires_CellMouseUp);
            this.dataGridViewListeBeneficiaires.SelectionChanged += new EventHandler(this.dataGridViewListeBeneficiaires_SelectionChanged);
            // 
            // columnNom
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.columnNom.DefaultCellStyle = dataGridViewCellStyle3;
            this.columnNom.FillWeight = 35F;
            this.columnNom.HeaderText = "Nom";
            this.columnNom.Name = "columnNom";
            this.columnNom.ReadOnly = true;
            // 
            // columnPrenom
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.columnPrenom.DefaultCellStyle = dataGridViewCellStyle4;
            this.columnPrenom.FillWeight = 30F;
            this.columnPrenom.HeaderText = "Prénom";
            this.columnPrenom.Name = "columnPrenom";
            this.columnPrenom.ReadOnly = true;
            // 
            // columnDateDeNaissance
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.columnDateDeNaissance.DefaultCellStyle = dataGridViewCellStyle5;
            this.columnDateDeNaissance.FillWeight = 15F;
            this.columnDateDeNaissance.HeaderText = "Date de naissance";
            this.columnDateDeNaissance.Name = "columnDateDeNaissance";
            this.columnDateDeNaissance.ReadOnly = true;
            // 
            // columnEnregistreLe
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.columnEnregistreLe.DefaultCellStyle = dataGridViewCellStyle6;
            this.columnEnregistreLe.FillWeight = 15F;
            this.columnEnregistreLe.HeaderText = "Enregistré le";
            this.columnEnregistreLe.Name = "columnEnregistreLe";
            this.columnEnregistreLe.ReadOnly = true;
            // 
            // columnTypeDeDonnees
            // 
            this.columnTypeDeDonnees.FillWeight = 5F;
            this.columnTypeDeDonnees.HeaderText = "Type";
            this.columnTypeDeDonnees.Name = "columnTypeDeDonnees";
            this.columnTypeDeDonnees.ReadOnly = true;
            this.columnTypeDeDonnees.Resizable = DataGridViewTriState.True;
            this.columnTypeDeDonnees.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // groupBoxRechercheBeneficiaires
            // 
            this.groupBoxRechercheBeneficiaires.Controls.Add(this.radioButtonDerniers);
            this.groupBoxRechercheBeneficiaires.Controls.Add(this.checkBoxSaisieAuto);
            this.groupBoxRechercheBeneficiaires.Controls.Add(this.textBoxRechercherParNIR);
            this.groupBoxRechercheBeneficiaires.Controls.Add(this.textBoxRechercherParNom);
            this.groupBoxRechercheBeneficiaires.Controls.Add(this.buttonRechercher);
            this.groupBoxRechercheBeneficiaires.Controls.Add(this.radioButtonRechercherParNIR);
            this.groupBoxRechercheBeneficiaires.Controls.Add(this.radioButtonRechercherParNom);
            this.groupBoxRechercheBeneficiaires.Controls.Add(this.radioButtonListeComplete);
            this.groupBoxRechercheBeneficiaires.Location = new Point(11, 3);
            this.groupBoxRechercheBeneficiaires.Name = "groupBoxRechercheBeneficiaires";
            this.groupBoxRechercheBeneficiaires.Size = new Size(481, 110);
            this.groupBoxRechercheBeneficiaires.TabIndex = 8;
            this.groupBoxRechercheBeneficiaires.TabStop = false;
            this.groupBoxRechercheBeneficiaires.Text = "Rechercher des bénéficiaires";
            // 
            // radioButtonDerniers
            // 
            this.radioButtonDerniers.AutoSize = true;
            this.radioButtonDerniers.Checked = true;
            this.radioButtonDerniers.Location = new Point(14, 16);
            this.radioButtonDerniers.Name = "radioButtonDerniers";
            this.radioButtonDerniers.Size = new Size(89, 17);
            this.radioButtonDerniers.TabIndex = 7;
            this.radioButtonDerniers.TabStop = true;
            this.radioButtonDerniers.Text = "Derniers jours";
            this.radioButtonDerniers.UseVisualStyleBackColor = true;
            this.radioButtonDerniers.CheckedChanged += new EventHandler(this.radioButtonRechercherCheckedChanged);
            // 
            // checkBoxSaisieAuto
            // 
            this.checkBoxSaisieAuto.AutoSize = true;
            this.checkBoxSaisieAuto.Checked = true;
            this.checkBoxSaisieAuto.CheckState = CheckState.Checked;
            this.checkBoxSaisieAuto.Location = new Point(367, 0);
            this.checkBoxSaisieAuto.Name = "checkBoxSaisieAuto";
            this.checkBoxSaisieAuto.Size = new Size(108, 17);
            this.checkBoxSaisieAuto.TabIndex = 6;
            this.checkBoxSaisieAuto.Text = "Saisie dynamique";
            this.toolTipInfo.SetToolTip(this.checkBoxSaisieAuto, "Active le mode de saisie dynamique pour les recherches par 'Nom' et par 'NIR'.\r\nChaque caractère saisi dans la zone de recherche déclenche alors l'affichage de la liste.");
            this.checkBoxSaisieAuto.UseVisualStyleBackColor = true;
            // 
            // textBoxRechercherParNIR
            // 
            this.textBoxRechercherParNIR.Location = new Point(166, 61);
            this.textBoxRechercherParNIR.Name = "textBoxRechercherParNIR";
            this.textBoxRechercherParNIR.ReadOnly = true;
            this.textBoxRechercherParNIR.Size = new Size(123, 20);
            this.textBoxRechercherParNIR.TabIndex = 5;
            this.textBoxRechercherParNIR.MouseClick += new MouseEventHandler(this.textBoxRechercherParNIR_MouseClick);
            this.textBoxRechercherParNIR.TextChanged += new EventHandler(this.textBoxRechercherParNIR_TextChanged);
            // 
            // textBoxRechercherParNom
            // 
            this.textBoxRechercherParNom.Location = new Point(166, 38);
            this.textBoxRechercherParNom.Name = "textBoxRechercherParNom";
            this.textBoxRechercherParNom.ReadOnly = true;
            this.textBoxRechercherParNom.Size = new Size(200, 20);
            this.textBoxRechercherParNom.TabIndex = 4;
            this.textBoxRechercherParNom.MouseClick += new MouseEventHandler(this.textBoxRechercherParNom_MouseClick);
            this.textBoxRechercherParNom.TextChanged += new EventHandler(this.textBoxRechercherParNom_TextChanged);
            // 
            // buttonRechercher
            // 
            this.buttonRechercher.Location = new Point(396, 65);
            this.buttonRechercher.Name = "buttonRechercher";
            this.buttonRechercher.Size = new Size(75, 31);
            this.buttonRechercher.TabIndex = 3;
            this.buttonRechercher.Text = "Rechercher";
            this.toolTipInfo.SetToolTip(this.buttonRechercher, "Permet d'obtenir la liste des bénéficiaires correspondant au critère sélectionné.");
            this.buttonRechercher.UseVisualStyleBackColor = true;
            this.buttonRechercher.Click += new EventHandler(this.buttonRechercher_Click);
            // 
            // radioButtonRechercherParNIR
            // 
            this.radioButtonRechercherParNIR.AutoSize = true;
            this.radioButtonRechercherParNIR.Location = new Point(14, 62);
            this.radioButtonRechercherParNIR.Name = "radioButtonRechercherParNIR";
            this.radioButtonRechercherParNIR.Size = new Size(127, 17);
            this.radioButtonRechercherParNIR.TabIndex = 2;
            this.radioButtonRechercherParNIR.Text = "Rechercher par NIR :";
            this.toolTipInfo.SetToolTip(this.radioButtonRechercherParNIR, "Affiche les bénéficiaires dont le NIR commence par les chiffres saisis.\r\nLa saisie dynamique est activable pour ce mode de recherche.");
            this.radioButtonRechercherParNIR.UseVisualStyleBackColor = true;
            this.radioButtonRechercherParNIR.CheckedChanged += new EventHandler(this.radioButtonRechercherCheckedChanged);
            // 
            // radioButtonRechercherParNom
            // 
            this.radioButtonRechercherParNom.AutoSize = true;
            this.radioButtonRechercherParNom.Location = new Point(14, 39);
            this.radioButtonRechercherParNom.Name = "radioButtonRechercherParNom";
            this.radioButtonRechercherParNom.Size = new Size(131, 17);
            this.radioButtonRechercherParNom.TabIndex = 1;
            this.radioButtonRechercherParNom.Text = "Rechercher par nom : ";
            this.toolTipInfo.SetToolTip(this.radioButtonRechercherParNom, "Affiche les bénéficiaires dont le nom commence par le texte saisi.\r\nLa saisie dynamique est activable pour ce mode de recherche.");
            this.radioButtonRechercherParNom.UseVisualStyleBackColor = true;
            this.radioButtonRechercherParNom.CheckedChanged += new EventHandler(this.radioButtonRechercherCheckedChanged);
            // 
            // radioButtonListeComplete
            // 
            this.radioButtonListeComplete.AutoSize = true;
            this.radioButtonListeComplete.Location = new Point(14, 85);
            this.radioButtonListeComplete.Name = "radioButtonListeComplete";
            this.radioButtonListeComplete.Size = new Size(93, 17);
            this.radioButtonListeComplete.TabIndex = 0;
            this.radioButtonListeComplete.Text = "Liste complète";
            this.toolTipInfo.SetToolTip(this.radioButtonListeComplete, "Affiche tous les bénéficiaires.");
            this.radioButtonListeComplete.UseVisualStyleBackColor = true;
            this.radioButtonListeComplete.CheckedChanged += new EventHandler(this.radioButtonRechercherCheckedChanged);
            // 
            // buttonSaisieManuelle
            // 
            this.buttonSaisieManuelle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonSaisieManuelle.Image = ((Image)(Consulteur_PdT.Properties.Resources.main24));
            this.buttonSaisieManuelle.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonSaisieManuelle.Location = new Point(663, 84);
            this.buttonSaisieManuelle.Name = "buttonSaisieManuelle";
            this.buttonSaisieManuelle.Size = new Size(117, 31);
            this.buttonSaisieManuelle.TabIndex = 7;
            this.buttonSaisieManuelle.Text = "Saisie manuelle";
            this.buttonSaisieManuelle.TextAlign = ContentAlignment.MiddleRight;
            this.toolTipInfo.SetToolTip(this.buttonSaisieManuelle, "Ouvre une nouvelle fiche et permet la saisie de toute la fiche manuellement.");
            this.buttonSaisieManuelle.UseVisualStyleBackColor = true;
            this.buttonSaisieManuelle.Click += new EventHandler(this.buttonSaisieManuelle_Click);
            // 
            // buttonRetourDeVisite
            // 
            this.buttonRetourDeVisite.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonRetourDeVisite.Location = new Point(663, 44);
            this.buttonRetourDeVisite.Name = "buttonRetourDeVisite";
            this.buttonRetourDeVisite.Size = new Size(117, 31);
            this.buttonRetourDeVisite.TabIndex = 6;
            this.buttonRetourDeVisite.Text = "Retour de visite";
            this.toolTipInfo.SetToolTip(this.buttonRetourDeVisite, "Permet d'enregistrer les bénéficiaires mémorisés dans le terminal.");
            this.buttonRetourDeVisite.UseVisualStyleBackColor = true;
            this.buttonRetourDeVisite.Click += new EventHandler(this.buttonRetourDeVisite_Click);
            // 
            // buttonLectureVitale
            // 
            this.buttonLectureVitale.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonLectureVitale.Location = new Point(663, 4);
            this.buttonLectureVitale.Name = "buttonLectureVitale";
            this.buttonLectureVitale.Size = new Size(117, 31);
            this.buttonLectureVitale.TabIndex = 5;
            this.buttonLectureVitale.Text = "Lire la carte Vitale";
            this.toolTipInfo.SetToolTip(this.buttonLectureVitale, "Permet de lire les bénéficiaires de la carte Vitale insérée dans le terminal.");
            this.buttonLectureVitale.UseVisualStyleBackColor = true;
            this.buttonLectureVitale.Click += new EventHandler(this.buttonLectureVitale_Click);
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.IsBalloon = true;
            this.toolTipInfo.ToolTipIcon = ToolTipIcon.Info;
            this.toolTipInfo.ToolTipTitle = "Information";
            // 
            // toolTipWarning
            // 
            this.toolTipWarning.IsBalloon = true;
            this.toolTipWarning.ToolTipIcon = ToolTipIcon.Warning;
            this.toolTipWarning.ToolTipTitle = "Attention";
            // 
            // buttonDupliquer
            // 
            this.buttonDupliquer.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonDupliquer.Enabled = false;
            this.buttonDupliquer.Location = new Point(588, 222);
            this.buttonDupliquer.Name = "buttonDupliquer";
            this.buttonDupliquer.Size = new Size(75, 32);
            this.buttonDupliquer.TabIndex = 9;
            this.buttonDupliquer.Text = "Dupliquer";
            this.toolTipInfo.SetToolTip(this.buttonDupliquer, "Ouvre une copie de la fiche du bénéficiaire sélectionné pour saisie manuelle.");
            this.buttonDupliquer.UseVisualStyleBackColor = true;
            this.buttonDupliquer.Click += new EventHandler(this.buttonDupliquer_Click);
            // 
            // UserControlConsultationBeneficiaires
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxListeBeneficiaires);
            this.Controls.Add(this.groupBoxRechercheBeneficiaires);
            this.Controls.Add(this.buttonSaisieManuelle);
            this.Controls.Add(this.buttonRetourDeVisite);
            this.Controls.Add(this.buttonLectureVitale);
            this.MinimumSize = new Size(790, 400);
            this.Name = "UserControlConsultationBeneficiaires";
            this.Size = new Size(790, 400);
            this.groupBoxListeBeneficiaires.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListeBeneficiaires)).EndInit();
            this.groupBoxRechercheBeneficiaires.ResumeLayout(false);
            this.groupBoxRechercheBeneficiaires.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// One progress form is reused for every card operation. The completion handler hides and
        /// closes it, and AjouterBeneficiaires reads its ModeProgressif to decide whether to ask
        /// which beneficiaries to keep.
        /// </summary>
        private FormTraitementEnCours traitementEnCours = new FormTraitementEnCours();
        /// <summary>
        /// Every matching row shares these two bitmap instances; a row's type cell refers to one of
        /// them rather than holding its own image.
        /// </summary>
        private Bitmap cadenas = Properties.Resources.cadenas16.ToBitmap();
        private Bitmap main = Properties.Resources.main16.ToBitmap();

        #region CONSTRUCTEUR

        public UserControlConsultationBeneficiaires()
        {
            InitializeComponent();
            // Cells that get no value (the "vide" case in AddBeneficiaireRow) draw this column
            // image.
            columnTypeDeDonnees.Image = Consulteur_PdT.Properties.Resources.vide24.ToBitmap();
            // Gives the grid an empty menu of its own; each row gets a filled menu in
            // AddBeneficiaireRow.
            dataGridViewListeBeneficiaires.ContextMenuStrip = new ContextMenuStrip();
            // Every instance of this control adds its own handler to the shared worker, so each
            // completed card operation reaches this control's grid.
            AccesKitInteg.BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
        }

        #endregion

        #region METHODES PUBLIQUES

        /// <summary>
        /// Copies the configuration and refreshes the day-count label and tooltip. For example,
        /// with Performance_NDerniersJours at 7, the label reads "7 derniers jours". The
        /// dynamic-entry checkbox follows the configuration.
        /// </summary>
        public void UpdateView(AppConfig appConfig, bool resetBenefs)
        {
            currentAppConfig = appConfig;

            radioButtonDerniers.Text = currentAppConfig.Performance_NDerniersJours + " derniers jours";
            toolTipInfo.SetToolTip(radioButtonDerniers, "Affiche les bénéficiaires enregistrés au cours des " + currentAppConfig.Performance_NDerniersJours + " derniers jours.");
            checkBoxSaisieAuto.Checked = currentAppConfig.Performance_SaisieDynamique;

            // Checking the default mode raises CheckedChanged, which makes both boxes read-only
            // again. The search then runs with a null sender, so an empty result shows no message.
            if (resetBenefs)
            {
                radioButtonDerniers.Checked = true;
                this.buttonRechercher_Click(null, null);
            }
        }

        /// <summary>
        /// Searches whatever the flag says, but keeps the mode the user had selected, unlike
        /// UpdateView with resetBenefs.
        /// </summary>
        public void InitializeView(AppConfig appConfig)
        {
            UpdateView(appConfig, false);
            this.buttonRechercher_Click(null, null);
        }

        #endregion

        #region METHODES PRIVEES

        #region LECTURE CARTE VITALE

        private void buttonLectureVitale_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = DialogResult.OK;
            // The warning dialog appears only while the configuration asks for it; any result
            // other than Ignore or OK stops here.
            if (currentAppConfig.Avertissement_LectureCarteVitale)
            {
                FormLectureCarteVitale formLecture = new FormLectureCarteVitale();
                dialogResult = formLecture.ShowDialog();
            }
            // Ignore means the warning should not be shown again. The flag is cleared and saved,
            // and the click then goes on as OK.
            if (dialogResult == DialogResult.Ignore)
            {
                currentAppConfig.Avertissement_LectureCarteVitale = false;
                FormGeneral.SaveAppConfig(currentAppConfig);
                dialogResult = DialogResult.OK;
            }
            if (dialogResult == DialogResult.OK)
            {
                try
                {
                    // The reader is opened on the configured port before the read starts.
                    // ShowDialog then blocks this handler until
                    // BackgroundWorker_RunWorkerCompleted closes the progress form.
                    AccesKitInteg.Init(currentAppConfig.Lecteur_NumeroDePort);
                    AccesKitInteg.LireCarteVitale();
                    traitementEnCours.Text = "ConsulteurPdT - Lecture de la carte Vitale";
                    traitementEnCours.SetMarqueeMode();
                    traitementEnCours.ShowDialog();
                }
                catch (Exception excep)
                {
                    // Any failure during setup or start is shown with its full exception text, and
                    // no progress form is opened.
                    MessageBox.Show(excep.ToString());
                }
            }
        }

        /// <summary>
        /// Hides and closes the progress form, then replaces the grid contents with the operation's
        /// result. The grid is cleared even when the result is null, so a read with no result
        /// leaves the list empty.
        /// </summary>
        void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            traitementEnCours.Visible = false;
            traitementEnCours.Close();

            dataGridViewListeBeneficiaires.Rows.Clear();

            if (e.Result != null)
            {
                AjouterBeneficiaires(e.Result as Beneficiaire[]);

                // Exactly one row can also come from the user keeping a single beneficiary in the
                // selection dialog.
                if (dataGridViewListeBeneficiaires.Rows.Count == 1) // un seul bénéficiaire = affichage automatique de sa fiche
                {
                    dataGridViewListeBeneficiaires.Rows[0].Selected = true;
                    buttonConsulter_Click(null, null);
                }
                else
                {
                    // With zero or several rows, the window two levels up is flashed. Zero rows
                    // can come from a cancelled selection or from a failed store.
                    if ((this.Parent != null) && (this.Parent.Parent != null))
                    {
                        Consulteur_PdT.IHM.Interop_user32.FlashWindowEx((Form)this.Parent.Parent);
                    }
                }
            }
        }

        /// <summary>
        /// In marquee mode, when the card returned more than one beneficiary, the user picks which
        /// ones to keep; cancelling returns 0 with nothing stored.
        /// </summary>
        private int AjouterBeneficiaires(Beneficiaire[] benefs)
        {
            if (!traitementEnCours.ModeProgressif && (benefs.Length > 1))
            {
                FormLectureSelectionBeneficiaires formSelectionBenefs = new FormLectureSelectionBeneficiaires();
                formSelectionBenefs.InitializeView(benefs);
                if (formSelectionBenefs.ShowDialog() == DialogResult.OK)
                {
                    benefs = formSelectionBenefs.BeneficiairesAEnregistrer;
                }
                else
                {
                    return 0;
                }
            }

            // The store call takes the array by ref and may replace it. Rows are added, and the
            // database saved, only when it reports success.
            if (AccesBDD.AjouterBeneficiaires(ref benefs))
            {
                for (int i = 0; i < benefs.Length; i++)
                {
                    AddBeneficiaireRow(benefs[i]);
                }

                AccesBDD.Save();
            }

            // This is the grid's total row count, not the number added; the completion handler
            // clears the grid first, so the two match there.
            return dataGridViewListeBeneficiaires.Rows.Count;
        }

        private void AddBeneficiaireRow(Beneficiaire benefTmp)
        {
            // The row Tag holds the beneficiary id as the key. Consulter, Supprimer, Imprimer and
            // Dupliquer read it back with "as string".
            int addedRow = dataGridViewListeBeneficiaires.Rows.Add();
            dataGridViewListeBeneficiaires.Rows[addedRow].Tag = benefTmp.id;

            dataGridViewListeBeneficiaires[columnNom.Name, addedRow].Value = benefTmp.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN;
            dataGridViewListeBeneficiaires[columnPrenom.Name, addedRow].Value = benefTmp.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN;

            // The cell shows the birth date exactly as stored. Its Tag holds a DateTime built from
            // the full date, with the child flag passed along, and SortCompare sorts on that Tag
            // instead of the text.
            string fullDate = AccesKitInteg.GetFullDate(benefTmp.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN, benefTmp.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT == "Enfant");
            dataGridViewListeBeneficiaires[columnDateDeNaissance.Name, addedRow].Value = benefTmp.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN;
            dataGridViewListeBeneficiaires[columnDateDeNaissance.Name, addedRow].Tag = AccesKitInteg.GetDate(fullDate);

            // The cell shows "date à heure", and its Tag holds the combined DateTime that
            // SortCompare and the default sort use.
            dataGridViewListeBeneficiaires[columnEnregistreLe.Name, addedRow].Value = benefTmp.DonneesConsultation.DATE_ENREG + " à " + benefTmp.DonneesConsultation.HEURE_ENREG;
            dataGridViewListeBeneficiaires[columnEnregistreLe.Name, addedRow].Tag = AccesKitInteg.GetDateTime(benefTmp.DonneesConsultation.DATE_ENREG, benefTmp.DonneesConsultation.HEURE_ENREG);

            // A record that was not created by hand and has a non-empty NB_PER_CC gets the
            // padlock. A hand-created record gets the hand icon even if NB_PER_CC is set.
            if ((benefTmp.BDD_ORIG_ENREG != AccesKitInteg.TRUE) && (benefTmp.DonneesProtegees.DonneesETM.NB_PER_CC != string.Empty))
            {
                dataGridViewListeBeneficiaires[columnTypeDeDonnees.Name, addedRow].Value = cadenas;
                // These Tag strings are the sort keys for the type column. Compared as text, they
                // order "cadenas", then "main", then "vide".
                dataGridViewListeBeneficiaires[columnTypeDeDonnees.Name, addedRow].Tag = "cadenas";
                dataGridViewListeBeneficiaires[columnTypeDeDonnees.Name, addedRow].ToolTipText = "Cette fiche possède des données protégées.";
            }
            else if (benefTmp.BDD_ORIG_ENREG == AccesKitInteg.TRUE)
            {
                dataGridViewListeBeneficiaires[columnTypeDeDonnees.Name, addedRow].Value = main;
                dataGridViewListeBeneficiaires[columnTypeDeDonnees.Name, addedRow].Tag = "main";
                dataGridViewListeBeneficiaires[columnTypeDeDonnees.Name, addedRow].ToolTipText = "Cette fiche a été créée manuellement, sans carte Vitale.";
            }
            else
            {
                dataGridViewListeBeneficiaires[columnTypeDeDonnees.Name, addedRow].Tag = "vide";
            }

            // construction du menu contextuel pour chaque ligne du tableau
            dataGridViewListeBeneficiaires.Rows[addedRow].ContextMenuStrip = new ContextMenuStrip();
            dataGridViewListeBeneficiaires.Rows[addedRow].ContextMenuStrip.Items.Add("Consulter");
            dataGridViewListeBeneficiaires.Rows[addedRow].ContextMenuStrip.Items.Add("Dupliquer");
            dataGridViewListeBeneficiaires.Rows[addedRow].ContextMenuStrip.Items.Add("Supprimer");
            dataGridViewListeBeneficiaires.Rows[addedRow].ContextMenuStrip.Items.Add("Imprimer ...");

            // assignation de l'event 'ItemClicked' à chaque menu contextuel
            dataGridViewListeBeneficiaires.Rows[addedRow].ContextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(ContextMenuStrip_ItemClicked);
        }

        /// <summary>
        /// Acts on the selected row. A right click selects the clicked row first, in CellMouseUp,
        /// so the menu acts on the row that was clicked.
        /// </summary>
        private void ContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Text)
            {
                case "Consulter":
                    this.buttonConsulter_Click(null, null);
                    break;
                case "Supprimer":
                    this.buttonSupprimer_Click(null, null);
                    break;
                case "Imprimer ...":
                    this.buttonImprimer_Click(null, null);
                    break;
                case "Dupliquer":
                    this.buttonDupliquer_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        private void buttonRetourDeVisite_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = DialogResult.OK;
            // Uses the same warn, ignore and save pattern as the card read, with its own
            // configuration flag.
            if (currentAppConfig.Avertissement_RetourDeVisite)
            {
                FormRetourDeVisite formRetourDeVisite = new FormRetourDeVisite();
                dialogResult = formRetourDeVisite.ShowDialog();
            }
            if (dialogResult == DialogResult.Ignore)
            {
                currentAppConfig.Avertissement_RetourDeVisite = false;
                FormGeneral.SaveAppConfig(currentAppConfig);
                dialogResult = DialogResult.OK;
            }
            if (dialogResult == DialogResult.OK)
            {
                try
                {
                    AccesKitInteg.Init(currentAppConfig.Lecteur_NumeroDePort);
                    ConfigCarteVitale cfgCVitale = AccesKitInteg.LireConfiguration();
                    // If the terminal's configuration cannot be read, the handler returns without
                    // a message.
                    if (cfgCVitale == null) return;

                    // When NeedsUpdate reports that the terminal's version needs an update,
                    // nothing is started and no message is shown.
                    if (!AccesSLoader.NeedsUpdate(cfgCVitale.NUM_VER_APP)) // Il ne peut pas y avoir de problème de version ... (on teste quand même)
                    {
                        AccesKitInteg.RetourDeVisite();
                        traitementEnCours.Text = "ConsulteurPdT - Retour de visite";
                        // Each record gets the standard per-record time, or the longer one when
                        // the terminal's FLAG_PS is TRUE. For example, an NBR_ENR of "12" sets the
                        // progress bar for 12 records at that time each.
                        int msParEnregistrement = AccesKitInteg.TDechBenef;
                        if (cfgCVitale.FLAG_PS == AccesKitInteg.TRUE) msParEnregistrement = AccesKitInteg.TDechBenefAvecPS;
                        // NBR_ENR must be digits from 0 to 255 for byte.Parse. Other text throws
                        // here, and the catch below shows the exception.
                        traitementEnCours.SetProgressMode(byte.Parse(cfgCVitale.NBR_ENR), msParEnregistrement);
                        traitementEnCours.ShowDialog();
                    }
                }
                catch (Exception excep)
                {
                    MessageBox.Show(excep.ToString());
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs for both the button losing its check and the one gaining it. Each run reads the
        /// current states, so the last run leaves only the active mode's box editable. It does not
        /// search.
        /// </summary>
        private void radioButtonRechercherCheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDerniers.Checked)
            {
                textBoxRechercherParNIR.ReadOnly = true;
                textBoxRechercherParNom.ReadOnly = true;
            }
            else if (radioButtonRechercherParNIR.Checked)
            {
                textBoxRechercherParNIR.ReadOnly = false;
                textBoxRechercherParNom.ReadOnly = true;
            }
            else if (radioButtonRechercherParNom.Checked)
            {
                textBoxRechercherParNom.ReadOnly = false;
                textBoxRechercherParNIR.ReadOnly = true;
            }
            else if (radioButtonListeComplete.Checked)
            {
                textBoxRechercherParNIR.ReadOnly = true;
                textBoxRechercherParNom.ReadOnly = true;
            }
        }

        private void buttonRechercher_Click(object sender, EventArgs e)
        {
            Beneficiaire[] benefs = null;
            // The grid is cleared before searching. A name or NIR search with an empty box leaves
            // benefs null, so the grid stays empty and no message appears.
            dataGridViewListeBeneficiaires.Rows.Clear();

            if (radioButtonDerniers.Checked)
                benefs = AccesBDD.RechercherBeneficiaires(ModeRecherche.NDerniersJours, currentAppConfig.Performance_NDerniersJours.ToString());
            else if (radioButtonListeComplete.Checked)
                benefs = AccesBDD.RechercherBeneficiaires(ModeRecherche.Tous, string.Empty);
            else if ((radioButtonRechercherParNom.Checked) && (textBoxRechercherParNom.Text != string.Empty))
                benefs = AccesBDD.RechercherBeneficiaires(ModeRecherche.Nom, textBoxRechercherParNom.Text);
            else if ((radioButtonRechercherParNIR.Checked) && (textBoxRechercherParNIR.Text != string.Empty))
                benefs = AccesBDD.RechercherBeneficiaires(ModeRecherche.Numero, textBoxRechercherParNIR.Text);

            if (benefs != null)
            {
                // A null sender marks a call from code, such as UpdateView or a keystroke. Only a
                // real button click reports an empty result.
                if ((benefs.Length == 0) && (sender != null))
                {
                    MessageBox.Show("Aucun bénéficiaire trouvé.\nVeuillez vérifier les critères de recherche puis réessayez.",
                                    "ConsulteurPdT - Recherche de bénéficiaires",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                foreach (Beneficiaire benefTmp in benefs)
                {
                    AddBeneficiaireRow(benefTmp);
                }
                // Results always come back newest first. Sorting also sets sensTri to Descending,
                // so the next sort-button click sorts ascending.
                Trier(columnEnregistreLe, ListSortDirection.Descending);
            }
        }

        private void dataGridViewListeBeneficiaires_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex >= 0) this.buttonConsulter_Click(null, null); // (sinon c'est la ligne d'entête)
        }

        private void buttonSupprimer_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so the selection count is either 0 or 1.
            if (this.dataGridViewListeBeneficiaires.SelectedRows.Count == 1)
            {
                DataGridViewRow rowSelected = this.dataGridViewListeBeneficiaires.SelectedRows[0];
                // The No button is the default. Cells 0 and 1 are Nom and Prénom by column index,
                // and that stays true when the user drags columns, because reordering changes only
                // their display order.
                if (MessageBox.Show("Voulez-vous vraiment supprimer le dossier de '"
                                     + rowSelected.Cells[0].Value + " " + rowSelected.Cells[1].Value + "' ?",
                                     "Suppression de bénéficiaire",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The row is removed, and the change saved, only when the database delete
                    // succeeds.
                    if (AccesBDD.SupprimerElementBDD(TypeObjetBDD.Beneficiaire, rowSelected.Tag as string))
                    {
                        this.dataGridViewListeBeneficiaires.Rows.RemoveAt(rowSelected.Index);
                        AccesBDD.Save();
                    }
                }
            }
        }

        private void buttonConsulter_Click(object sender, EventArgs e)
        {
            if (dataGridViewListeBeneficiaires.SelectedRows.Count == 1)
            {
                FormFicheAdministrative formFicheAdmin = new FormFicheAdministrative();
                // The record is read again from the database by the id in the row Tag. The form's
                // Tag takes that same id, so an open record can be found again.
                formFicheAdmin.InitializeView(currentAppConfig,TypeFormFicheAdministrative.Modification, AccesBDD.LireBeneficiaire(dataGridViewListeBeneficiaires.SelectedRows[0].Tag as string));
                formFicheAdmin.Text = dataGridViewListeBeneficiaires.SelectedRows[0].Cells[0].Value + " " + dataGridViewListeBeneficiaires.SelectedRows[0].Cells[1].Value + " - Fiche administrative";
                formFicheAdmin.Tag = dataGridViewListeBeneficiaires.SelectedRows[0].Tag;

                // To test if the MdiControl is shown, we must know if the Parent form is null
                if (this.ParentForm != null)
                {
                    // Since the MdiControl is shown, add the childForm to the control
                    bool alreadyOpened = false;
                    Form alreadyOpenedForm = null;
                    foreach (Form iter in this.ParentForm.OwnedForms)
                    {
                        // Equals compares the id strings by value, so a record that is already
                        // open is brought back instead of opened twice.
                        if (Equals(iter.Tag, formFicheAdmin.Tag))
                        {
                            alreadyOpenedForm = iter;
                            alreadyOpened = true;
                            break;
                        }
                    }
                    if (!alreadyOpened)
                    {
                        this.ParentForm.AddOwnedForm(formFicheAdmin);
                        // Centres the form over the parent. For example, a parent at Left 100 and
                        // Width 800 with a 600-wide form gives x = 100 + (800 − 600) / 2 = 200.
                        formFicheAdmin.Location = new Point(this.ParentForm.Left + ((this.ParentForm.Width - formFicheAdmin.Width) / 2),
                                                             this.ParentForm.Top + ((this.ParentForm.Height - formFicheAdmin.Height) / 2));
                        formFicheAdmin.Show();
                    }
                    else
                    {
                        // Restores the existing form if it was minimized. The new form built above
                        // is not shown.
                        alreadyOpenedForm.WindowState = FormWindowState.Normal;
                    }
                }
            }
        }

        private void buttonTrierParDate_Click(object sender, EventArgs e)
        {
            // The direction toggles on the last sort's direction whatever column it was on.
            // After a descending sort by name, this sorts by date ascending.
            if (sensTri == ListSortDirection.Descending)
                Trier(columnEnregistreLe, ListSortDirection.Ascending);
            else
                Trier(columnEnregistreLe, ListSortDirection.Descending);
        }

        private void buttonTrierParNom_Click(object sender, EventArgs e)
        {
            // Uses the same direction toggle as the date button.
            if (sensTri == ListSortDirection.Descending)
                Trier(columnNom, ListSortDirection.Ascending);
            else
                Trier(columnNom, ListSortDirection.Descending);
        }

        private void dataGridViewListeBeneficiaires_SelectionChanged(object sender, EventArgs e)
        {
            // The four row actions are enabled only while one row is selected. Clearing the grid
            // or removing the selected row leaves no selection, so they turn off.
            if (dataGridViewListeBeneficiaires.SelectedRows.Count == 1)
            {
                buttonConsulter.Enabled = true;
                buttonSupprimer.Enabled = true;
                buttonImprimer.Enabled = true;
                buttonDupliquer.Enabled = true;
            }
            else
            {
                buttonConsulter.Enabled = false;
                buttonSupprimer.Enabled = false;
                buttonImprimer.Enabled = false;
                buttonDupliquer.Enabled = false;
            }
        }

        private void buttonSaisieManuelle_Click(object sender, EventArgs e)
        {
            // Starts from an empty beneficiary.
            this.OuvrirSaisieManuelle(new Beneficiaire());
        }

        private void OuvrirSaisieManuelle(Beneficiaire benef)
        {
            // Marks the record as created by hand, so its row later shows the hand icon. This also
            // applies to a copy made by Dupliquer.
            benef.BDD_ORIG_ENREG = AccesKitInteg.TRUE;

            FormFicheAdministrative formFicheAdmin = new FormFicheAdministrative();
            formFicheAdmin.InitializeView(currentAppConfig, TypeFormFicheAdministrative.Ajout, benef);
            formFicheAdmin.Text = "Saisie manuelle - Fiche administrative";
            // Every manual-entry form carries this same Tag, which limits the user to one open
            // manual entry at a time.
            formFicheAdmin.Tag = "SaisieManuelle";

            bool alreadyOpened = false;
            Form alreadyOpenedForm = null;
            foreach (Form iter in this.ParentForm.OwnedForms)
            {
                if (iter.Tag == formFicheAdmin.Tag)
                {
                    alreadyOpenedForm = iter;
                    alreadyOpened = true;
                    break;
                }
            }
            if (!alreadyOpened)
            {
                this.ParentForm.AddOwnedForm(formFicheAdmin);
                formFicheAdmin.Location = new Point(this.ParentForm.Left + ((this.ParentForm.Width - formFicheAdmin.Width) / 2),
                                                     this.ParentForm.Top + ((this.ParentForm.Height - formFicheAdmin.Height) / 2));
                formFicheAdmin.Show();
            }
            else
            {
                // A second request shows this message and restores the open form. The new form is
                // never shown.
                MessageBox.Show("Une autre saisie manuelle est déjà en cours,\nvous devez la terminer avant de commencer une nouvelle.",
                                "ConsulteurPdT - Saisie manuelle en cours", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                alreadyOpenedForm.WindowState = FormWindowState.Normal;
            }
        }

        private void textBoxRechercherParNom_TextChanged(object sender, EventArgs e)
        {
            // Saisie.IgnoreQuotes is applied to the box before any search runs.
            Saisie.IgnoreQuotes(textBoxRechercherParNom);
            // With dynamic entry on, each keystroke searches with a null sender, so no "nothing
            // found" box appears while typing.
            if (checkBoxSaisieAuto.Checked)
            {
                this.buttonRechercher_Click(null, null);
            }
        }

        private void textBoxRechercherParNIR_TextChanged(object sender, EventArgs e)
        {
            Saisie.IgnoreQuotes(textBoxRechercherParNIR);
            if (checkBoxSaisieAuto.Checked)
            {
                this.buttonRechercher_Click(null, null);
            }
        }

        /// <summary>
        /// Enter opens the selected record and Delete asks before deleting it.
        /// </summary>
        private void dataGridViewListeBeneficiaires_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key press stops the grid's own Enter handling, which would
                    // move the selection to the next row before the record opens.
                    e.SuppressKeyPress = true;
                    this.buttonConsulter_Click(null, null);
                    break;
                case Keys.Delete:
                    this.buttonSupprimer_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Raised by header clicks and called directly by Trier. Date and type columns compare
        /// their Tags, not the displayed text; every row made by AddBeneficiaireRow holds a
        /// DateTime there.
        /// </summary>
        private void dataGridViewListeBeneficiaires_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column == columnTypeDeDonnees)
            {
                e.SortResult = String.Compare(dataGridViewListeBeneficiaires[e.Column.Name, e.RowIndex1].Tag as string, dataGridViewListeBeneficiaires[e.Column.Name, e.RowIndex2].Tag as string);
                e.Handled = true;
            }
            else if (e.Column == columnEnregistreLe)
            {
                e.SortResult = DateTime.Compare((DateTime)dataGridViewListeBeneficiaires[e.Column.Name, e.RowIndex1].Tag, (DateTime)dataGridViewListeBeneficiaires[e.Column.Name, e.RowIndex2].Tag);
                e.Handled = true;
            }
            else if (e.Column == columnDateDeNaissance)
            {
                e.SortResult = DateTime.Compare((DateTime)dataGridViewListeBeneficiaires[e.Column.Name, e.RowIndex1].Tag, (DateTime)dataGridViewListeBeneficiaires[e.Column.Name, e.RowIndex2].Tag);
                e.Handled = true;
            }
            else if (e.Column == columnNom && String.Compare(e.CellValue1 as string, e.CellValue2 as string) == 0)
            {
                e.SortResult = String.Compare(dataGridViewListeBeneficiaires[columnPrenom.Name, e.RowIndex1].Value as string, dataGridViewListeBeneficiaires[columnPrenom.Name, e.RowIndex2].Value as string);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sorts the rows by the rules of dataGridViewListeBeneficiaires_SortCompare. Mono's
        /// Sort(column, direction) compares the displayed text without raising SortCompare, and
        /// moves the rows while an IComparer runs: the order is found on a copy first.
        /// </summary>
        private void Trier(DataGridViewColumn colonne, ListSortDirection sens)
        {
            // Stores the direction for the sort buttons, since this way of sorting leaves the
            // grid's own SortOrder at None.
            sensTri = sens;
            List<DataGridViewRow> lignes = new List<DataGridViewRow>();
            foreach (DataGridViewRow ligne in dataGridViewListeBeneficiaires.Rows) lignes.Add(ligne);
            lignes.Sort((l1, l2) =>
            {
                // The rows' current indexes are passed so the compare handler can read the Tags of
                // the rows being compared.
                DataGridViewSortCompareEventArgs e = new DataGridViewSortCompareEventArgs(colonne, l1.Cells[colonne.Index].Value, l2.Cells[colonne.Index].Value, l1.Index, l2.Index);
                dataGridViewListeBeneficiaires_SortCompare(dataGridViewListeBeneficiaires, e);
                // Unhandled comparisons, such as different names, fall back to comparing the cell
                // values directly.
                int resultat = e.Handled ? e.SortResult : System.Collections.Comparer.Default.Compare(e.CellValue1, e.CellValue2);
                // Descending order is produced by negating the ascending result.
                return sens == ListSortDirection.Ascending ? resultat : -resultat;
            });
            Dictionary<DataGridViewRow, int> rangs = new Dictionary<DataGridViewRow, int>();
            // Each row's rank is its position in the sorted copy. For example, a sorted copy of C,
            // A and B gives C 0, A 1 and B 2.
            foreach (DataGridViewRow ligne in lignes) rangs[ligne] = rangs.Count;
            // Comparing ranks makes the grid's final order match the copy, however the rows move
            // while sorting runs. With the ranks above, A compared with C gives 1 − 0 = 1, so C
            // comes first.
            dataGridViewListeBeneficiaires.Sort(Comparer<DataGridViewRow>.Create((l1, l2) => rangs[l1] - rangs[l2]));
        }

        private void textBoxRechercherParNom_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking a read-only box selects its mode, and CheckedChanged then makes the box
            // editable.
            this.radioButtonRechercherParNom.Checked = true;
        }

        private void textBoxRechercherParNIR_MouseClick(object sender, MouseEventArgs e)
        {
            this.radioButtonRechercherParNIR.Checked = true;
        }

        private void buttonImprimer_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewListeBeneficiaires.SelectedRows.Count == 1)
            {
                Beneficiaire benef = AccesBDD.LireBeneficiaire(dataGridViewListeBeneficiaires.SelectedRows[0].Tag as string);
                // Nothing happens if the record cannot be read; the print form is shown only for a
                // record that was found.
                if (benef != null)
                {
                    FormImpression formImpression = new FormImpression();
                    formImpression.InitializeView(currentAppConfig, benef);
                    formImpression.ShowDialog();
                }
            }
        }

        private void dataGridViewListeBeneficiaires_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Selects the row under a right click, so the row's menu acts on it. Header clicks, at
            // index -1, are ignored.
            if ((e.Button == MouseButtons.Right) && (e.RowIndex != -1))
            {
                this.dataGridViewListeBeneficiaires.Rows[e.RowIndex].Selected = true;
            }
        }

        private void buttonDupliquer_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewListeBeneficiaires.SelectedRows.Count == 1)
            {
                // The stored record is opened as a new manual entry, so saving it adds a copy
                // rather than changing the original.
                Beneficiaire benef = AccesBDD.LireBeneficiaire(dataGridViewListeBeneficiaires.SelectedRows[0].Tag as string);
                this.OuvrirSaisieManuelle(benef);
            }
        }

        #endregion
    }
}
