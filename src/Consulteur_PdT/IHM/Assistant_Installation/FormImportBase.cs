/*
 * Runs one wizard step that asks whether an older version of the program was used and whether to
 * import its data, then imports the data from a chosen folder. On load, AccesBDD.GetPathV1 looks
 * for an earlier data location. If one is found, the form pre-selects the answers and reads the
 * data folder from CnsPlusParam.ini through GetParamV1. The two radio handlers chain the panels:
 * the import question follows the first answer, and the folder picker follows the import answer.
 * The caller reads DialogResult: OK means continue, Cancel means go back one step, and Abort means
 * quit the wizard.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Consulteur_PdT.BDD;
using Consulteur_PdT.Properties;

namespace Consulteur_PdT.IHM.Assistant_Installation
{
    public class FormImportBase : Form
    {
        #region DECLARATIONS_VARIABLES

        #region VARIABLES_PRIVEES

        /// <summary>
        /// Composant permettant la gestion automatique des composants de l'IHM.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Button buttonSuivant;

        private Button buttonPrecedent;

        private GroupBox groupBox;

        private Label labelMessage;

        private RadioButton radioButtonDejaUtiliseNON;

        private RadioButton radioButtonDejaUtiliseOUI;

        private Label labelRepertoireDeDonnees;

        private Button buttonParcourir;

        /// <summary>
        /// Read-only, so the folder can only come from the browse dialog or from the path read in
        /// FormImportBase_Load.
        /// </summary>
        private TextBox textBoxRepertoireDeDonnees;

        private FolderBrowserDialog folderBrowserDialog;

        private RadioButton radioButtonImporterNON;

        private RadioButton radioButtonImporterOUI;

        private Label label1;

        private Button buttonAnnuler;

        private Panel panelDejaUtilise;

        /// <summary>
        /// Starts disabled and is enabled only while "Oui" is checked for the previous-version
        /// question.
        /// </summary>
        private Panel panelImporterDonnees;

        /// <summary>
        /// Starts disabled and is enabled only while "Oui" is checked for the import question, so a
        /// folder can be picked only when an import was requested.
        /// </summary>
        private Panel panelRepertoireDonnees;
        #endregion
        #region VARIABLES_PUBLIQUES

        /// <summary>
        /// Numéro du port COM récupéré depuis les paramètres de l'ancienne version.
        /// </summary>
        public string portCOMv1 = String.Empty;

        #endregion
        #endregion

        #region CONSTRUCTEURS

        public FormImportBase()
        {
            // Must run first: it creates the controls and wires every event handler used below,
            // including the Load handler.
            this.InitializeComponent();
            
        }

        #endregion

        #region GESTION_COMPOSANTS

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Initialisation des composants de la fenêtre.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormImportBase ) );
            this.buttonSuivant = new Button();
            this.buttonPrecedent = new Button();
            this.groupBox = new GroupBox();
            this.panelRepertoireDonnees = new Panel();
            this.buttonParcourir = new Button();
            this.textBoxRepertoireDeDonnees = new TextBox();
            this.labelRepertoireDeDonnees = new Label();
            this.panelDejaUtilise = new Panel();
            this.radioButtonDejaUtiliseNON = new RadioButton();
            this.radioButtonDejaUtiliseOUI = new RadioButton();
            this.labelMessage = new Label();
            this.panelImporterDonnees = new Panel();
            this.radioButtonImporterNON = new RadioButton();
            this.radioButtonImporterOUI = new RadioButton();
            this.label1 = new Label();
            this.buttonAnnuler = new Button();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.groupBox.SuspendLayout();
            this.panelRepertoireDonnees.SuspendLayout();
            this.panelDejaUtilise.SuspendLayout();
            this.panelImporterDonnees.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSuivant
            // 
            this.buttonSuivant.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonSuivant.Location = new System.Drawing.Point( 290, 215 );
            this.buttonSuivant.Name = "buttonSuivant";
            this.buttonSuivant.Size = new System.Drawing.Size( 75, 23 );
            this.buttonSuivant.TabIndex = 0;
            this.buttonSuivant.Text = "Suivant >";
            this.buttonSuivant.UseVisualStyleBackColor = true;
            this.buttonSuivant.Click += new EventHandler( this.buttonSuivant_Click );
            // 
            // buttonPrecedent
            // 
            this.buttonPrecedent.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonPrecedent.Location = new System.Drawing.Point( 209, 215 );
            this.buttonPrecedent.Name = "buttonPrecedent";
            this.buttonPrecedent.Size = new System.Drawing.Size( 75, 23 );
            this.buttonPrecedent.TabIndex = 1;
            this.buttonPrecedent.Text = "< Précédent";
            this.buttonPrecedent.UseVisualStyleBackColor = true;
            this.buttonPrecedent.Click += new EventHandler( this.buttonPrecedent_Click );
            // 
            // groupBox
            // 
            this.groupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox.Controls.Add( this.panelRepertoireDonnees );
            this.groupBox.Controls.Add( this.panelDejaUtilise );
            this.groupBox.Controls.Add( this.panelImporterDonnees );
            this.groupBox.Controls.Add( this.buttonAnnuler );
            this.groupBox.Controls.Add( this.buttonSuivant );
            this.groupBox.Controls.Add( this.buttonPrecedent );
            this.groupBox.Location = new System.Drawing.Point( 7, 0 );
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size( 461, 244 );
            this.groupBox.TabIndex = 4;
            this.groupBox.TabStop = false;
            // 
            // panelRepertoireDonnees
            // 
            this.panelRepertoireDonnees.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelRepertoireDonnees.Controls.Add( this.buttonParcourir );
            this.panelRepertoireDonnees.Controls.Add( this.textBoxRepertoireDeDonnees );
            this.panelRepertoireDonnees.Controls.Add( this.labelRepertoireDeDonnees );
            this.panelRepertoireDonnees.Enabled = false;
            this.panelRepertoireDonnees.Location = new System.Drawing.Point( 2, 153 );
            this.panelRepertoireDonnees.Name = "panelRepertoireDonnees";
            this.panelRepertoireDonnees.Size = new System.Drawing.Size( 458, 48 );
            this.panelRepertoireDonnees.TabIndex = 15;
            // 
            // buttonParcourir
            // 
            this.buttonParcourir.Location = new System.Drawing.Point( 414, 19 );
            this.buttonParcourir.Name = "buttonParcourir";
            this.buttonParcourir.Size = new System.Drawing.Size( 32, 22 );
            this.buttonParcourir.TabIndex = 8;
            this.buttonParcourir.Text = "...";
            this.buttonParcourir.UseVisualStyleBackColor = true;
            this.buttonParcourir.Click += new EventHandler( this.buttonParcourir_Click );
            // 
            // textBoxRepertoireDeDonnees
            // 
            this.textBoxRepertoireDeDonnees.Location = new System.Drawing.Point( 24, 21 );
            this.textBoxRepertoireDeDonnees.Name = "textBoxRepertoireDeDonnees";
            this.textBoxRepertoireDeDonnees.ReadOnly = true;
            this.textBoxRepertoireDeDonnees.Size = new System.Drawing.Size( 384, 20 );
            this.textBoxRepertoireDeDonnees.TabIndex = 7;
            // 
            // labelRepertoireDeDonnees
            // 
            this.labelRepertoireDeDonnees.AutoSize = true;
            this.labelRepertoireDeDonnees.Location = new System.Drawing.Point( 21, 4 );
            this.labelRepertoireDeDonnees.Name = "labelRepertoireDeDonnees";
            this.labelRepertoireDeDonnees.Size = new System.Drawing.Size( 121, 13 );
            this.labelRepertoireDeDonnees.TabIndex = 6;
            this.labelRepertoireDeDonnees.Text = "Répertoire de données :";
            // 
            // panelDejaUtilise
            // 
            this.panelDejaUtilise.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelDejaUtilise.Controls.Add( this.radioButtonDejaUtiliseNON );
            this.panelDejaUtilise.Controls.Add( this.radioButtonDejaUtiliseOUI );
            this.panelDejaUtilise.Controls.Add( this.labelMessage );
            this.panelDejaUtilise.Location = new System.Drawing.Point( 2, 16 );
            this.panelDejaUtilise.Name = "panelDejaUtilise";
            this.panelDejaUtilise.Size = new System.Drawing.Size( 457, 66 );
            this.panelDejaUtilise.TabIndex = 14;
            // 
            // radioButtonDejaUtiliseNON
            // 
            this.radioButtonDejaUtiliseNON.AutoSize = true;
            this.radioButtonDejaUtiliseNON.Checked = true;
            this.radioButtonDejaUtiliseNON.Location = new System.Drawing.Point( 22, 44 );
            this.radioButtonDejaUtiliseNON.Name = "radioButtonDejaUtiliseNON";
            this.radioButtonDejaUtiliseNON.Size = new System.Drawing.Size( 45, 17 );
            this.radioButtonDejaUtiliseNON.TabIndex = 4;
            this.radioButtonDejaUtiliseNON.TabStop = true;
            this.radioButtonDejaUtiliseNON.Text = "Non";
            this.radioButtonDejaUtiliseNON.UseVisualStyleBackColor = true;
            this.radioButtonDejaUtiliseNON.CheckedChanged += new EventHandler( this.radioButtonDejaUtilise_CheckedChanged );
            // 
            // radioButtonDejaUtiliseOUI
            // 
            this.radioButtonDejaUtiliseOUI.AutoSize = true;
            this.radioButtonDejaUtiliseOUI.Location = new System.Drawing.Point( 22, 21 );
            this.radioButtonDejaUtiliseOUI.Name = "radioButtonDejaUtiliseOUI";
            this.radioButtonDejaUtiliseOUI.Size = new System.Drawing.Size( 41, 17 );
            this.radioButtonDejaUtiliseOUI.TabIndex = 3;
            this.radioButtonDejaUtiliseOUI.Text = "Oui";
            this.radioButtonDejaUtiliseOUI.UseVisualStyleBackColor = true;
            this.radioButtonDejaUtiliseOUI.CheckedChanged += new EventHandler( this.radioButtonDejaUtilise_CheckedChanged );
            // 
            // labelMessage
            // 
            this.labelMessage.AutoEllipsis = true;
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.labelMessage.Location = new System.Drawing.Point( 16, 5 );
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size( 430, 13 );
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Avez-vous déjà utilisé une ancienne version du logiciel ConsulteurPdT ?";
            // 
            // panelImporterDonnees
            // 
            this.panelImporterDonnees.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelImporterDonnees.Controls.Add( this.radioButtonImporterNON );
            this.panelImporterDonnees.Controls.Add( this.radioButtonImporterOUI );
            this.panelImporterDonnees.Controls.Add( this.label1 );
            this.panelImporterDonnees.Enabled = false;
            this.panelImporterDonnees.Location = new System.Drawing.Point( 2, 78 );
            this.panelImporterDonnees.Name = "panelImporterDonnees";
            this.panelImporterDonnees.Size = new System.Drawing.Size( 458, 76 );
            this.panelImporterDonnees.TabIndex = 13;
            // 
            // radioButtonImporterNON
            // 
            this.radioButtonImporterNON.AutoSize = true;
            this.radioButtonImporterNON.Checked = true;
            this.radioButtonImporterNON.Location = new System.Drawing.Point( 23, 48 );
            this.radioButtonImporterNON.Name = "radioButtonImporterNON";
            this.radioButtonImporterNON.Size = new System.Drawing.Size( 45, 17 );
            this.radioButtonImporterNON.TabIndex = 11;
            this.radioButtonImporterNON.TabStop = true;
            this.radioButtonImporterNON.Text = "Non";
            this.radioButtonImporterNON.UseVisualStyleBackColor = true;
            this.radioButtonImporterNON.CheckedChanged += new EventHandler( this.radioButtonImporter_CheckedChanged );
            // 
            // radioButtonImporterOUI
            // 
            this.radioButtonImporterOUI.AutoSize = true;
            this.radioButtonImporterOUI.Location = new System.Drawing.Point( 23, 25 );
            this.radioButtonImporterOUI.Name = "radioButtonImporterOUI";
            this.radioButtonImporterOUI.Size = new System.Drawing.Size( 41, 17 );
            this.radioButtonImporterOUI.TabIndex = 10;
            this.radioButtonImporterOUI.Text = "Oui";
            this.radioButtonImporterOUI.UseVisualStyleBackColor = true;
            this.radioButtonImporterOUI.CheckedChanged += new EventHandler( this.radioButtonImporter_CheckedChanged );
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 17, 9 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 372, 13 );
            this.label1.TabIndex = 9;
            this.label1.Text = "Voulez-vous importer les données enregistrées avec cette ancienne version ?";
            // 
            // buttonAnnuler
            // 
            this.buttonAnnuler.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAnnuler.Location = new System.Drawing.Point( 380, 215 );
            this.buttonAnnuler.Name = "buttonAnnuler";
            this.buttonAnnuler.Size = new System.Drawing.Size( 75, 23 );
            this.buttonAnnuler.TabIndex = 12;
            this.buttonAnnuler.Text = "Annuler";
            this.buttonAnnuler.UseVisualStyleBackColor = true;
            this.buttonAnnuler.Click += new EventHandler( this.buttonAnnuler_Click );
            // 
            // FormImportBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 474, 250 );
            this.ControlBox = false;
            this.Controls.Add( this.groupBox );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ( ( System.Drawing.Icon ) ( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "FormImportBase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ConsulteurPdT - Import de base de données";
            this.Load += new EventHandler( this.FormImportBase_Load );
            this.groupBox.ResumeLayout( false );
            this.panelRepertoireDonnees.ResumeLayout( false );
            this.panelRepertoireDonnees.PerformLayout();
            this.panelDejaUtilise.ResumeLayout( false );
            this.panelDejaUtilise.PerformLayout();
            this.panelImporterDonnees.ResumeLayout( false );
            this.panelImporterDonnees.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        #region GESTION_DES_EVENEMENTS

        /// <summary>
        /// Méthode appelée lorsque l'utilisateur clique sur le bouton "Précédent".
        /// </summary>
        ///<param name="sender">Objet à l'origine de l'événement</param>
        /// <param name="e">Un EventArgs contenant les données d'événement</param>
        private void buttonPrecedent_Click( object sender, EventArgs e )
        {
            // Cancel is the value the caller reads as "go back one step", which keeps it distinct
            // from Abort used by the Annuler button.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Méthode appelée lorsque l'utilisateur clique sur le bouton "Suivant".
        /// </summary>
        ///<param name="sender">Objet à l'origine de l'événement</param>
        /// <param name="e">Un EventArgs contenant les données d'événement</param>
        private void buttonSuivant_Click( object sender, EventArgs e )
        {
            //S'il veut réaliser l'import des données...
            if ( this.radioButtonDejaUtiliseOUI.Checked && this.radioButtonImporterOUI.Checked )
            {
                //S'il a bien sélectioné un répertoire...
                if ( this.textBoxRepertoireDeDonnees.Text != String.Empty )
                {
                    //S'il réussit à importer la base, et uniquement dans ce cas...
                    if ( AccesBDD.ImportBase( this.textBoxRepertoireDeDonnees.Text ) )
                    {
                        //On récupère le numéro du port COM
                        String pathV1 = AccesBDD.GetPathV1();
                        // If GetPathV1 finds no earlier location, the folder the user picked is
                        // used to read the old settings instead; portCOMv1 stays as returned by
                        // GetParamV1.
                        this.portCOMv1 = AccesBDD.GetParamV1( TypeParamV1.COM, pathV1 != String.Empty ? pathV1 : this.textBoxRepertoireDeDonnees.Text );

                        //On renvoit OK
                        this.DialogResult = DialogResult.OK;
                        // The COM port is read from the old settings folder only after ImportBase
                        // reports success.
                        this.Close();
                    }
                    else
                    {
                        // A failed import leaves the form open with DialogResult unchanged, so the
                        // user can pick another folder, answer No, or quit.
                        return;
                    }
                }
                else
                {
                    //On avertit
                    MessageBox.Show( "Vous devez sélectionner un répertoire de données pour pouvoir réaliser l'import de la base !", "ConsulteurPdT - Import impossible", MessageBoxButtons.OK, MessageBoxIcon.Stop );
                    // Returning keeps the dialog open until a folder is chosen or an answer is
                    // changed to No.
                    return;
                }
            }
            // Reached when either answer is No: the step ends with OK without importing anything,
            // and portCOMv1 keeps its initial empty value.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Méthode appelée lorsque l'utilisateur clique sur le bouton "Parcourir".
        /// </summary>
        ///<param name="sender">Objet à l'origine de l'événement</param>
        /// <param name="e">Un EventArgs contenant les données d'événement</param>
        private void buttonParcourir_Click ( object sender, EventArgs e )
        {
            // Seeds the dialog with the current text so it opens on the folder already shown.
            this.folderBrowserDialog.SelectedPath = this.textBoxRepertoireDeDonnees.Text;
            if ( this.folderBrowserDialog.ShowDialog() == DialogResult.OK )
            {
                // Only a confirmed choice overwrites the text; cancelling the dialog keeps the
                // previous folder.
                this.textBoxRepertoireDeDonnees.Text = this.folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Méthode appelée lorsque l'utilisateur clique sur le bouton "Annuler".
        /// </summary>
        ///<param name="sender">Objet à l'origine de l'événement</param>
        /// <param name="e">Un EventArgs contenant les données d'événement</param>
        private void buttonAnnuler_Click ( object sender, EventArgs e )
        {
            // Button2 makes "Non" the default, so pressing Enter does not quit the wizard.
            if ( MessageBox.Show( "Êtes-vous sûr de vouloir quitter l'assistant de configuration initiale ?", "ConsulteurPdT - Quitter",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
            {
                // Abort tells the caller to stop the whole wizard, not just to step back.
                this.DialogResult = DialogResult.Abort;
                this.Close();
            }
        }

        /// <summary>
        /// Méthode appelée lors des changements d'état des RadioButton "radioButtonDejaUtiliseN(O)ON".
        /// </summary>
        /// <param name="sender">Objet à l'origine de l'événement</param>
        /// <param name="e">Un EventArgs contenant les données d'événement</param>
        private void radioButtonDejaUtilise_CheckedChanged( object sender, EventArgs e )
        {
            //On active la proposition d'import SSI l'utilisateur a déjà utilisé ConsulteurPdT
            this.panelImporterDonnees.Enabled = this.radioButtonDejaUtiliseOUI.Checked ;

            //si il n'a pas déjà utilisé ConsulteurPdT...
            if ( !this.radioButtonDejaUtiliseOUI.Checked )
            {
                //On désactive la proposition d'import et on définit la valeur par défaut : Non 
                this.panelRepertoireDonnees.Enabled = false;
                // Checking "Non" fires radioButtonImporter_CheckedChanged, which also keeps the
                // folder panel disabled. This means a "Oui" left checked inside a disabled panel
                // cannot make buttonSuivant_Click start an import. Each switch fires this handler
                // for both radio buttons, but it reads their state rather than sender, so both
                // calls give the same result.
                this.radioButtonImporterNON.Checked = true;
            }   
        }

        /// <summary>
        /// Méthode appelée lors des changements d'état des RadioButton "radioButtonImporterN(O)ON".
        /// </summary>
        /// <param name="sender">Objet à l'origine de l'événement</param>
        /// <param name="e">Un EventArgs contenant les données d'événement</param>
        private void radioButtonImporter_CheckedChanged( object sender, EventArgs e )
        {
            //On active la sélection du répertoire d'import SSI l'utilisateur a choisi d'importer les données
            this.panelRepertoireDonnees.Enabled = this.radioButtonImporterOUI.Checked ;
        }

        /// <summary>
        /// Méthode appelée lors du chargement de la fenetre.
        /// </summary>
        /// <param name="sender">Objet à l'origine de l'événement</param>
        /// <param name="e">Un EventArgs contenant les données d'événement</param>
        private void FormImportBase_Load ( object sender, EventArgs e )
        {
            //On recherche le chemin du répertoire de données d'une V1
            String pathV1 = AccesBDD.GetPathV1();

            //Si le répertoire de données de la V1 existe...
            if ( pathV1 != String.Empty )
            {
                // Setting Checked runs radioButtonDejaUtilise_CheckedChanged, which enables the
                // import panel. The information message below is shown whenever a path was
                // returned, even if the folder no longer exists.
                this.radioButtonDejaUtiliseOUI.Checked = true;

                //Si le répertoire existe...
                if ( Directory.Exists( pathV1 ) )
                {
                    // Import is pre-selected only when the detected folder exists on disk. This
                    // runs radioButtonImporter_CheckedChanged, which enables the folder picker. If
                    // the ini file is missing, the text box stays empty and Next asks for a
                    // folder.
                    this.radioButtonImporterOUI.Checked = true;

                    //Si le fichier existe...
                    if ( File.Exists( Path.Combine( pathV1, "CnsPlusParam.ini" ) ) )
                    {
                        //On récupère le chemin du répertoire de données
                        this.textBoxRepertoireDeDonnees.Text = AccesBDD.GetParamV1( TypeParamV1.RepertoireDonnees, pathV1 );
                    }
                }

                //On avertit que l'on va chercher...
                MessageBox.Show( "Une version antérieure de l'application ConsulteurPdT a été trouvée sur votre système."
                    + "\nLes paramètres suivants ont été détectés.", "ConsulteurPdT - Import de base de données", MessageBoxButtons.OK, MessageBoxIcon.Information );
                
            }
        }
        #endregion

    }
}
