namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
    partial class FormSelectionCaisse
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectionCaisse));
            this.buttonAucun = new System.Windows.Forms.Button();
            this.buttonSelectionner = new System.Windows.Forms.Button();
            this.userControlCaisses = new Consulteur_PdT.IHM.Caisses.UserControlCaisses();
            this.SuspendLayout();
            // 
            // buttonAucun
            // 
            this.buttonAucun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAucun.Location = new System.Drawing.Point(307, 523);
            this.buttonAucun.Name = "buttonAucun";
            this.buttonAucun.Size = new System.Drawing.Size(75, 31);
            this.buttonAucun.TabIndex = 12;
            this.buttonAucun.Text = "Aucun";
            this.buttonAucun.UseVisualStyleBackColor = true;
            this.buttonAucun.Click += new System.EventHandler(this.buttonAucun_Click);
            // 
            // buttonSelectionner
            // 
            this.buttonSelectionner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectionner.Location = new System.Drawing.Point(388, 523);
            this.buttonSelectionner.Name = "buttonSelectionner";
            this.buttonSelectionner.Size = new System.Drawing.Size(87, 31);
            this.buttonSelectionner.TabIndex = 11;
            this.buttonSelectionner.Text = "Sélectionner";
            this.buttonSelectionner.UseVisualStyleBackColor = true;
            this.buttonSelectionner.Click += new System.EventHandler(this.buttonSelectionner_Click);
            // 
            // userControlCaisses
            // 
            this.userControlCaisses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlCaisses.Location = new System.Drawing.Point(0, 0);
            this.userControlCaisses.MinimumSize = new System.Drawing.Size(790, 300);
            this.userControlCaisses.Name = "userControlCaisses";
            this.userControlCaisses.Size = new System.Drawing.Size(790, 520);
            this.userControlCaisses.TabIndex = 13;
            // 
            // FormSelectionCaisse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.userControlCaisses);
            this.Controls.Add(this.buttonAucun);
            this.Controls.Add(this.buttonSelectionner);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormSelectionCaisse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConsulteurPdT - Sélection d'une caisse";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelectionCaisse_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonAucun;
        private System.Windows.Forms.Button buttonSelectionner;
        private Consulteur_PdT.IHM.Caisses.UserControlCaisses userControlCaisses;
    }
}
