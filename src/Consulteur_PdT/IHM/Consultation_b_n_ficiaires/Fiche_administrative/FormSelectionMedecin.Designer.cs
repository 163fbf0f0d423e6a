namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
    partial class FormSelectionMedecin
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

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectionMedecin));
            this.buttonAucun = new System.Windows.Forms.Button();
            this.buttonSelectionner = new System.Windows.Forms.Button();
            this.userControlMedecins = new Médecins.UserControlMedecins();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // buttonAucun
            // 
            this.buttonAucun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAucun.Location = new System.Drawing.Point(318, 523);
            this.buttonAucun.Name = "buttonAucun";
            this.buttonAucun.Size = new System.Drawing.Size(75, 31);
            this.buttonAucun.TabIndex = 10;
            this.buttonAucun.Text = "Aucun";
            this.toolTipInfo.SetToolTip(this.buttonAucun, "Retire le médecin qui avait été attribué au bénéficiaire.");
            this.buttonAucun.UseVisualStyleBackColor = true;
            this.buttonAucun.Click += new System.EventHandler(this.buttonAucun_Click);
            // 
            // buttonSelectionner
            // 
            this.buttonSelectionner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectionner.Location = new System.Drawing.Point(399, 523);
            this.buttonSelectionner.Name = "buttonSelectionner";
            this.buttonSelectionner.Size = new System.Drawing.Size(87, 31);
            this.buttonSelectionner.TabIndex = 9;
            this.buttonSelectionner.Text = "Sélectionner";
            this.toolTipInfo.SetToolTip(this.buttonSelectionner, "Attribue le médecin sélectionné au bénéficiaire.");
            this.buttonSelectionner.UseVisualStyleBackColor = true;
            this.buttonSelectionner.Click += new System.EventHandler(this.buttonSelectionner_Click);
            // 
            // userControlMedecins
            // 
            this.userControlMedecins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlMedecins.Location = new System.Drawing.Point(0, 0);
            this.userControlMedecins.MinimumSize = new System.Drawing.Size(790, 300);
            this.userControlMedecins.Name = "userControlMedecins";
            this.userControlMedecins.Size = new System.Drawing.Size(792, 522);
            this.userControlMedecins.TabIndex = 0;
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.IsBalloon = true;
            this.toolTipInfo.ToolTipTitle = "Information";
            // 
            // FormSelectionMedecin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.buttonAucun);
            this.Controls.Add(this.buttonSelectionner);
            this.Controls.Add(this.userControlMedecins);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 380);
            this.Name = "FormSelectionMedecin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConsulteurPdT - Sélection d\'un médecin";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelectionMedecin_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private Médecins.UserControlMedecins userControlMedecins;
        private System.Windows.Forms.Button buttonAucun;
        private System.Windows.Forms.Button buttonSelectionner;
        private System.Windows.Forms.ToolTip toolTipInfo;

    }
}
