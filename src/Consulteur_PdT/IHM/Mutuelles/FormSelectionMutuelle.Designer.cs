namespace Consulteur_PdT.IHM.Mutuelles
{
    partial class FormSelectionMutuelle
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectionMutuelle));
            this.buttonAucun = new System.Windows.Forms.Button();
            this.buttonSelectionner = new System.Windows.Forms.Button();
            this.userControlMutuelles = new Consulteur_PdT.IHM.Mutuelles.UserControlMutuelles();
            this.SuspendLayout();
            // 
            // buttonAucun
            // 
            this.buttonAucun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAucun.Location = new System.Drawing.Point(307, 523);
            this.buttonAucun.Name = "buttonAucun";
            this.buttonAucun.Size = new System.Drawing.Size(75, 31);
            this.buttonAucun.TabIndex = 12;
            this.buttonAucun.Text = "Aucune";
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
            // userControlMutuelles
            // 
            this.userControlMutuelles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlMutuelles.Location = new System.Drawing.Point(0, 0);
            this.userControlMutuelles.MinimumSize = new System.Drawing.Size(790, 300);
            this.userControlMutuelles.Name = "userControlMutuelles";
            this.userControlMutuelles.Size = new System.Drawing.Size(790, 520);
            this.userControlMutuelles.TabIndex = 13;
            // 
            // FormSelectionMutuelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.userControlMutuelles);
            this.Controls.Add(this.buttonAucun);
            this.Controls.Add(this.buttonSelectionner);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormSelectionMutuelle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConsulteurPdT - Sélection d'une mutuelle";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelectionMutuelle_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonAucun;
        private System.Windows.Forms.Button buttonSelectionner;
        private Consulteur_PdT.IHM.Mutuelles.UserControlMutuelles userControlMutuelles;
    }
}
