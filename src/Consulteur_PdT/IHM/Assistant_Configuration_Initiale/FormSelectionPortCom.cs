/*
 * Fills a combo box with the reader ports, preselects the configured one, and on "Suivant" queries
 * the reader on the chosen port before closing. The combo box is in list mode, or in typed mode
 * when no port is found. SelectThisCOMPort and VerifierLecteur both handle the two modes.
 */
using System;
using System.Windows.Forms;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.SLoader;

namespace Consulteur_PdT.IHM.Assistant_Configuration_Initiale
{
    /// <summary>
    /// Wizard page choosing the reader's port. "Suivant" asks the reader for its configuration on
    /// that port, fills PortCOM, ConfigOK and VersionLecteurOK, then closes with OK; Cancel goes
    /// back and Abort quits.
    /// </summary>
    public class FormSelectionPortCom : Form
    {
        private GroupBox groupBox;

        private Label labelMessage;

        private Label labelPort;

        private ComboBox comboBoxNumeroDePort;

        private Button buttonPrecedent;

        private Button buttonSuivant;

        private Button buttonAnnuler;

        /// <summary>
        /// Port choisi, renseigné par "Suivant".
        /// </summary>
        public string PortCOM = string.Empty;

        /// <summary>
        /// Le lecteur a répondu sur PortCOM.
        /// </summary>
        public bool ConfigOK;

        /// <summary>
        /// Le lecteur a répondu et n'a pas besoin de mise à jour.
        /// </summary>
        public bool VersionLecteurOK;

        public FormSelectionPortCom( AppConfig config )
        {
            this.InitializeComponent();

            // Null entries are skipped, so every item is a StrCOM and its sPort can be compared
            // later.
            foreach ( StrCOM com in AccesKitInteg.GetPortsCOM() )
            {
                if ( com != null )
                {
                    this.comboBoxNumeroDePort.Items.Add( com );
                }
            }

            // Without any port listed, the port is typed in, as in the settings view.
            if ( this.comboBoxNumeroDePort.Items.Count == 0 )
            {
                this.comboBoxNumeroDePort.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                // Selecting the first port keeps a selection even when the configured port is
                // empty or not in the list.
                this.comboBoxNumeroDePort.SelectedIndex = 0;
            }
            // This runs after the style is set because SelectThisCOMPort branches on
            // DropDownStyle.
            this.SelectThisCOMPort( config.Lecteur_NumeroDePort );
        }

        /// <summary>
        /// Sélectionne le port donné s'il est connu ; un port vide ou absent de la liste laisse la
        /// sélection en place.
        /// </summary>
        public void SelectThisCOMPort( string port )
        {
            if ( port == string.Empty )
            {
                return;
            }
            if ( this.comboBoxNumeroDePort.DropDownStyle == ComboBoxStyle.DropDown )
            {
                // In typed mode the configured string is shown as is, without being checked.
                this.comboBoxNumeroDePort.Text = port;
                return;
            }
            foreach ( StrCOM com in this.comboBoxNumeroDePort.Items )
            {
                // This is an exact string match. If no item matches, the earlier selection stays.
                if ( com.sPort == port )
                {
                    this.comboBoxNumeroDePort.SelectedItem = com;
                    return;
                }
            }
        }

        /// <summary>
        /// Interroge le lecteur sur le port choisi et renseigne PortCOM, ConfigOK et VersionLecteurOK.
        /// </summary>
        internal void VerifierLecteur()
        {
            StrCOM com = this.comboBoxNumeroDePort.SelectedItem as StrCOM;
            // In typed mode nothing is selected, so the trimmed text is used: " COM3 " becomes
            // "COM3".
            this.PortCOM = ( com != null ) ? com.sPort : this.comboBoxNumeroDePort.Text.Trim();

            // Init comes first so that LireConfiguration queries the reader on this port.
            AccesKitInteg.Init( this.PortCOM );
            ConfigCarteVitale config = AccesKitInteg.LireConfiguration( false );

            this.ConfigOK = ( config != null );
            // The && skips config.NUM_VER_APP when config is null, so VersionLecteurOK is false
            // whenever ConfigOK is false.
            this.VersionLecteurOK = this.ConfigOK && !AccesSLoader.NeedsUpdate( config.NUM_VER_APP );
        }

        /// <summary>
        /// Initialisation des composants de la fenêtre.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new GroupBox();
            this.labelMessage = new Label();
            this.labelPort = new Label();
            this.comboBoxNumeroDePort = new ComboBox();
            this.buttonPrecedent = new Button();
            this.buttonSuivant = new Button();
            this.buttonAnnuler = new Button();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add( this.labelMessage );
            this.groupBox.Controls.Add( this.labelPort );
            this.groupBox.Controls.Add( this.comboBoxNumeroDePort );
            this.groupBox.Controls.Add( this.buttonPrecedent );
            this.groupBox.Controls.Add( this.buttonSuivant );
            this.groupBox.Controls.Add( this.buttonAnnuler );
            this.groupBox.Location = new System.Drawing.Point( 7, 0 );
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size( 461, 244 );
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point( 16, 19 );
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size( 430, 80 );
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Branchez votre lecteur, allumez-le et vérifiez qu'il affiche 'ATTENTE ORDRE'.\n\n"
                + "Choisissez ensuite le port sur lequel il est branché, "
                + "puis cliquez sur \"Suivant\" : le lecteur sera interrogé sur ce port.";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point( 16, 113 );
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size( 84, 13 );
            this.labelPort.TabIndex = 1;
            this.labelPort.Text = "Numéro de port :";
            // 
            // comboBoxNumeroDePort
            // 
            this.comboBoxNumeroDePort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxNumeroDePort.Location = new System.Drawing.Point( 110, 110 );
            this.comboBoxNumeroDePort.Name = "comboBoxNumeroDePort";
            this.comboBoxNumeroDePort.Size = new System.Drawing.Size( 336, 21 );
            this.comboBoxNumeroDePort.TabIndex = 2;
            // 
            // buttonPrecedent
            // 
            this.buttonPrecedent.Location = new System.Drawing.Point( 209, 215 );
            this.buttonPrecedent.Name = "buttonPrecedent";
            this.buttonPrecedent.Size = new System.Drawing.Size( 75, 23 );
            this.buttonPrecedent.TabIndex = 4;
            this.buttonPrecedent.Text = "< Précédent";
            this.buttonPrecedent.UseVisualStyleBackColor = true;
            this.buttonPrecedent.Click += new EventHandler( this.buttonPrecedent_Click );
            // 
            // buttonSuivant
            // 
            this.buttonSuivant.Location = new System.Drawing.Point( 290, 215 );
            this.buttonSuivant.Name = "buttonSuivant";
            this.buttonSuivant.Size = new System.Drawing.Size( 75, 23 );
            this.buttonSuivant.TabIndex = 3;
            this.buttonSuivant.Text = "Suivant >";
            this.buttonSuivant.UseVisualStyleBackColor = true;
            this.buttonSuivant.Click += new EventHandler( this.buttonSuivant_Click );
            // 
            // buttonAnnuler
            // 
            this.buttonAnnuler.Location = new System.Drawing.Point( 380, 215 );
            this.buttonAnnuler.Name = "buttonAnnuler";
            this.buttonAnnuler.Size = new System.Drawing.Size( 75, 23 );
            this.buttonAnnuler.TabIndex = 5;
            this.buttonAnnuler.Text = "Annuler";
            this.buttonAnnuler.UseVisualStyleBackColor = true;
            this.buttonAnnuler.Click += new EventHandler( this.buttonAnnuler_Click );
            // 
            // FormSelectionPortCom
            // 
            this.AcceptButton = this.buttonSuivant;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 474, 250 );
            this.ControlBox = false;
            this.Controls.Add( this.groupBox );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormSelectionPortCom";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ConsulteurPdT - Sélection du port du lecteur";
            this.groupBox.ResumeLayout( false );
            this.groupBox.PerformLayout();
            this.ResumeLayout( false );
        }

        private void buttonPrecedent_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonSuivant_Click( object sender, EventArgs e )
        {
            // The reader tool blocks until it answers.
            this.Cursor = Cursors.WaitCursor;
            this.VerifierLecteur();
            this.Cursor = Cursors.Default;

            // OK is returned even when the reader did not answer, so the caller must check
            // ConfigOK and VersionLecteurOK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonAnnuler_Click( object sender, EventArgs e )
        {
            if ( MessageBox.Show( "Êtes-vous sûr de vouloir quitter l'assistant de configuration initiale ?", "ConsulteurPdT - Quitter",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
            {
                this.DialogResult = DialogResult.Abort;
                this.Close();
            }
        }
    }
}
