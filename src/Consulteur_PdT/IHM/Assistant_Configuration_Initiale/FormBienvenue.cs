/*
 * Welcome page of the initial-configuration wizard, whose caller reads DialogResult once it
 * closes. With ControlBox off, only the buttons close it, and Enter acts as "Suivant" through
 * AcceptButton.
 */
using System;
using System.Windows.Forms;

namespace Consulteur_PdT.IHM.Assistant_Configuration_Initiale
{
    /// <summary>
    /// First wizard page. It closes with OK to continue or Abort to quit; there is no page before
    /// it, so "Précédent" stays disabled.
    /// </summary>
    public class FormBienvenue : Form
    {
        private GroupBox groupBox;

        private PictureBox pictureBoxLogo;

        private Label labelMessage;

        private Button buttonPrecedent;

        private Button buttonSuivant;

        private Button buttonAnnuler;

        public FormBienvenue()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialisation des composants de la fenêtre.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new GroupBox();
            this.pictureBoxLogo = new PictureBox();
            this.labelMessage = new Label();
            this.buttonPrecedent = new Button();
            this.buttonSuivant = new Button();
            this.buttonAnnuler = new Button();
            this.groupBox.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pictureBoxLogo ) ).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add( this.pictureBoxLogo );
            this.groupBox.Controls.Add( this.labelMessage );
            this.groupBox.Controls.Add( this.buttonPrecedent );
            this.groupBox.Controls.Add( this.buttonSuivant );
            this.groupBox.Controls.Add( this.buttonAnnuler );
            this.groupBox.Location = new System.Drawing.Point( 7, 0 );
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size( 461, 244 );
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = Consulteur_PdT.Properties.Resources.logo_ing_q;
            this.pictureBoxLogo.Location = new System.Drawing.Point( 12, 19 );
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size( 120, 180 );
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 0;
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point( 145, 19 );
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size( 305, 180 );
            this.labelMessage.TabIndex = 1;
            this.labelMessage.Text = "Bienvenue dans l'assistant de configuration initiale de ConsulteurPdT.\n\n"
                + "Cet assistant va vous permettre :\n"
                + "  - d'importer les données d'une version antérieure,\n"
                + "  - de choisir le port de votre lecteur,\n"
                + "  - de mettre à jour votre lecteur si nécessaire.\n\n"
                + "Cliquez sur \"Suivant\" pour continuer.";
            // 
            // buttonPrecedent
            // 
            this.buttonPrecedent.Enabled = false;
            this.buttonPrecedent.Location = new System.Drawing.Point( 209, 215 );
            this.buttonPrecedent.Name = "buttonPrecedent";
            this.buttonPrecedent.Size = new System.Drawing.Size( 75, 23 );
            this.buttonPrecedent.TabIndex = 3;
            this.buttonPrecedent.Text = "< Précédent";
            this.buttonPrecedent.UseVisualStyleBackColor = true;
            // 
            // buttonSuivant
            // 
            this.buttonSuivant.Location = new System.Drawing.Point( 290, 215 );
            this.buttonSuivant.Name = "buttonSuivant";
            this.buttonSuivant.Size = new System.Drawing.Size( 75, 23 );
            this.buttonSuivant.TabIndex = 2;
            this.buttonSuivant.Text = "Suivant >";
            this.buttonSuivant.UseVisualStyleBackColor = true;
            this.buttonSuivant.Click += new EventHandler( this.buttonSuivant_Click );
            // 
            // buttonAnnuler
            // 
            this.buttonAnnuler.Location = new System.Drawing.Point( 380, 215 );
            this.buttonAnnuler.Name = "buttonAnnuler";
            this.buttonAnnuler.Size = new System.Drawing.Size( 75, 23 );
            this.buttonAnnuler.TabIndex = 4;
            this.buttonAnnuler.Text = "Annuler";
            this.buttonAnnuler.UseVisualStyleBackColor = true;
            this.buttonAnnuler.Click += new EventHandler( this.buttonAnnuler_Click );
            // 
            // FormBienvenue
            // 
            this.AcceptButton = this.buttonSuivant;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 474, 250 );
            this.ControlBox = false;
            this.Controls.Add( this.groupBox );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormBienvenue";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ConsulteurPdT - Bienvenue";
            this.groupBox.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pictureBoxLogo ) ).EndInit();
            this.ResumeLayout( false );
        }

        private void buttonSuivant_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonAnnuler_Click( object sender, EventArgs e )
        {
            // Button2 makes "No" the default, so pressing Enter in this confirmation keeps the
            // wizard open. A "No" leaves DialogResult unset, so the page stays shown.
            if ( MessageBox.Show( "Êtes-vous sûr de vouloir quitter l'assistant de configuration initiale ?", "ConsulteurPdT - Quitter",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
            {
                this.DialogResult = DialogResult.Abort;
                this.Close();
            }
        }
    }
}
