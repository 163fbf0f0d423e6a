/*
 * Runs the reader firmware update through AccesSLoader on the port held in the AppConfig passed to
 * the constructor, and reports the outcome in labelResultat. The update button calls MettreAJour
 * under a wait cursor. The other buttons set the dialog result and close, and Annuler asks for
 * confirmation first. MettreAJour also returns the success flag, which the button handler does not
 * use.
 */
using System;
using System.Windows.Forms;
using Consulteur_PdT.SLoader;

namespace Consulteur_PdT.IHM.Assistant_Installation
{
    /// <summary>
    /// Wizard page updating the reader's firmware on the configured port. It closes with OK to
    /// continue, Cancel to go back, or Abort to quit. The settings view opens it alone, with
    /// "Précédent" and "Annuler" hidden.
    /// </summary>
    public class FormMiseAJourLecteur : Form
    {
        /// <summary>
        /// Read only when an update runs, to get the port number for the loader and for the failure
        /// message.
        /// </summary>
        private AppConfig config;

        private GroupBox groupBox;

        private Label labelMessage;

        private Button buttonMettreAJour;

        private Label labelResultat;

        public Button buttonPrecedent;

        private Button buttonSuivant;

        public Button buttonAnnuler;

        public FormMiseAJourLecteur( AppConfig config )
        {
            this.InitializeComponent();
            this.config = config;
        }

        /// <summary>
        /// Met à jour le lecteur branché sur le port configuré et affiche le résultat.
        /// </summary>
        internal bool MettreAJour()
        {
            this.labelResultat.Text = "Mise à jour en cours, veuillez patienter ...";
            // Refresh repaints the label at once; without it the waiting message would not appear,
            // because the blocking call below keeps the UI thread from painting.
            this.labelResultat.Refresh();

            // The loader blocks until the update ends.
            bool ok = AccesSLoader.UpdateLecteur( this.config.Lecteur_NumeroDePort );

            // On failure the message names the configured port, so a port value of 3 gives
            // "...branché sur le port 3 et qu'il affiche...".
            this.labelResultat.Text = ok ? "La mise à jour du lecteur a réussi."
                : "La mise à jour du lecteur a échoué.\nVérifiez que le lecteur est branché sur le port "
                  + this.config.Lecteur_NumeroDePort + " et qu'il affiche 'ATTENTE ORDRE', puis réessayez.";
            return ok;
        }

        /// <summary>
        /// Initialisation des composants de la fenêtre.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new GroupBox();
            this.labelMessage = new Label();
            this.buttonMettreAJour = new Button();
            this.labelResultat = new Label();
            this.buttonPrecedent = new Button();
            this.buttonSuivant = new Button();
            this.buttonAnnuler = new Button();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add( this.labelMessage );
            this.groupBox.Controls.Add( this.buttonMettreAJour );
            this.groupBox.Controls.Add( this.labelResultat );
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
            this.labelMessage.Size = new System.Drawing.Size( 430, 70 );
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Votre lecteur doit être mis à jour pour fonctionner avec ConsulteurPdT.\n\n"
                + "Vérifiez qu'il est branché et qu'il affiche 'ATTENTE ORDRE', puis cliquez sur \"Mettre à jour\". "
                + "Ne débranchez pas le lecteur pendant la mise à jour.";
            // 
            // buttonMettreAJour
            // 
            this.buttonMettreAJour.Location = new System.Drawing.Point( 19, 96 );
            this.buttonMettreAJour.Name = "buttonMettreAJour";
            this.buttonMettreAJour.Size = new System.Drawing.Size( 110, 23 );
            this.buttonMettreAJour.TabIndex = 1;
            this.buttonMettreAJour.Text = "Mettre à jour";
            this.buttonMettreAJour.UseVisualStyleBackColor = true;
            this.buttonMettreAJour.Click += new EventHandler( this.buttonMettreAJour_Click );
            // 
            // labelResultat
            // 
            this.labelResultat.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.labelResultat.Location = new System.Drawing.Point( 16, 130 );
            this.labelResultat.Name = "labelResultat";
            this.labelResultat.Size = new System.Drawing.Size( 430, 70 );
            this.labelResultat.TabIndex = 2;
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
            // FormMiseAJourLecteur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 474, 250 );
            this.ControlBox = false;
            this.Controls.Add( this.groupBox );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMiseAJourLecteur";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ConsulteurPdT - Mise à jour du lecteur";
            this.groupBox.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        private void buttonMettreAJour_Click( object sender, EventArgs e )
        {
            this.Cursor = Cursors.WaitCursor;
            this.MettreAJour();
            // The returned flag is dropped here, since the label already shows the result.
            this.Cursor = Cursors.Default;
        }

        private void buttonPrecedent_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonSuivant_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonAnnuler_Click( object sender, EventArgs e )
        {
            if ( MessageBox.Show( "Êtes-vous sûr de vouloir quitter l'assistant de configuration initiale ?", "ConsulteurPdT - Quitter",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
            {
                // Abort is distinct from the Cancel used by Précédent, so the caller can tell
                // quitting from going back; answering No leaves the dialog open.
                this.DialogResult = DialogResult.Abort;
                this.Close();
            }
        }
    }
}
