/*
 * Builds a fixed About dialog in code, showing a logo from the project resources, the program name
 * and the version text. OK, Enter and Escape all close it with DialogResult.OK.
 */
using System.Windows.Forms;

namespace Consulteur_PdT.IHM
{
    /// <summary>
    /// "A propos de ..." : nom et version du programme.
    /// </summary>
    public class FormAPropos : Form
    {
        private PictureBox pictureBoxLogo;

        private Label labelNom;

        private Label labelDescription;

        private Button buttonOK;

        public FormAPropos()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialisation des composants de la fenêtre.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxLogo = new PictureBox();
            this.labelNom = new Label();
            this.labelDescription = new Label();
            this.buttonOK = new Button();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pictureBoxLogo ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = Consulteur_PdT.Properties.Resources.logo_ing_q;
            this.pictureBoxLogo.Location = new System.Drawing.Point( 12, 12 );
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size( 100, 100 );
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 0;
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelNom
            // 
            this.labelNom.AutoSize = true;
            this.labelNom.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.labelNom.Location = new System.Drawing.Point( 125, 15 );
            this.labelNom.Name = "labelNom";
            this.labelNom.TabIndex = 1;
            this.labelNom.Text = "ConsulteurPdT";
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point( 127, 45 );
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size( 230, 65 );
            this.labelDescription.TabIndex = 2;
            // Same version as FormGeneral's title.
            this.labelDescription.Text = "Version 3.0\n\nConsultation des cartes Vitale lues par votre lecteur.";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point( 282, 120 );
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size( 75, 23 );
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // FormAPropos
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size( 369, 155 );
            this.Controls.Add( this.pictureBoxLogo );
            this.Controls.Add( this.labelNom );
            this.Controls.Add( this.labelDescription );
            this.Controls.Add( this.buttonOK );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAPropos";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ConsulteurPdT - A propos de ...";
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pictureBoxLogo ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
