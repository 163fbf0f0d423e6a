/*
 * Shows a fixed closing message beside a picture; the single button carries DialogResult.OK and is
 * the AcceptButton, so clicking it or pressing Enter closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace Consulteur_PdT.IHM.Assistant_Configuration_Initiale
{
    /// <summary>
    /// Last wizard page, shown once the pages before it were walked through.
    /// </summary>
    public class FormTermine : Form
    {
        private GroupBox groupBox;

        private PictureBox pictureBoxLecteur;

        private Label labelMessage;

        private Button buttonTerminer;

        public FormTermine()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialisation des composants de la fenêtre.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new GroupBox();
            this.pictureBoxLecteur = new PictureBox();
            this.labelMessage = new Label();
            this.buttonTerminer = new Button();
            this.groupBox.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pictureBoxLecteur ) ).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add( this.pictureBoxLecteur );
            this.groupBox.Controls.Add( this.labelMessage );
            this.groupBox.Controls.Add( this.buttonTerminer );
            this.groupBox.Location = new System.Drawing.Point( 7, 0 );
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size( 461, 244 );
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            // 
            // pictureBoxLecteur
            // 
            this.pictureBoxLecteur.Image = Consulteur_PdT.Properties.Resources.ihc_200_droit;
            this.pictureBoxLecteur.Location = new System.Drawing.Point( 12, 19 );
            this.pictureBoxLecteur.Name = "pictureBoxLecteur";
            this.pictureBoxLecteur.Size = new System.Drawing.Size( 120, 180 );
            this.pictureBoxLecteur.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLecteur.TabIndex = 0;
            this.pictureBoxLecteur.TabStop = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point( 145, 19 );
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size( 305, 180 );
            this.labelMessage.TabIndex = 1;
            this.labelMessage.Text = "La configuration initiale de ConsulteurPdT est terminée.\n\n"
                + "Vous pourrez modifier ces réglages et mettre à jour votre lecteur depuis l'écran \"Paramétrage\".\n\n"
                + "Cliquez sur \"Terminer\" pour commencer à utiliser ConsulteurPdT.";
            // 
            // buttonTerminer
            // 
            this.buttonTerminer.DialogResult = DialogResult.OK;
            this.buttonTerminer.Location = new System.Drawing.Point( 380, 215 );
            this.buttonTerminer.Name = "buttonTerminer";
            this.buttonTerminer.Size = new System.Drawing.Size( 75, 23 );
            this.buttonTerminer.TabIndex = 2;
            this.buttonTerminer.Text = "Terminer";
            this.buttonTerminer.UseVisualStyleBackColor = true;
            // 
            // FormTermine
            // 
            this.AcceptButton = this.buttonTerminer;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 474, 250 );
            this.ControlBox = false;
            this.Controls.Add( this.groupBox );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormTermine";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ConsulteurPdT - Configuration terminée";
            this.groupBox.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pictureBoxLecteur ) ).EndInit();
            this.ResumeLayout( false );
        }
    }
}
