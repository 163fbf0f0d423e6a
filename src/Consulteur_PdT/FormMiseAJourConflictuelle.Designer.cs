namespace Consulteur_PdT
{
    partial class FormMiseAJourConflictuelle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMiseAJourConflictuelle));
            this.labelMessage = new System.Windows.Forms.Label();
            this.dataGridViewConflits = new System.Windows.Forms.DataGridView();
            this.columnNom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPrenom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDateNaissance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFicheEnregistree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCarteVitale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRemplacer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonValider = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConflits)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMessage.Location = new System.Drawing.Point(12, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(876, 45);
            this.labelMessage.TabIndex = 2;
            this.labelMessage.Text = "Les bénéficiaires suivants sont déjà enregistrés, et seule la fiche enregistrée ou seule la carte contient des données protégées.\r\nCochez \"Remplacer\" pour remplacer la fiche enregistrée par les données de la carte ; les autres fiches sont conservées.";
            // 
            // dataGridViewConflits
            // 
            this.dataGridViewConflits.AllowUserToAddRows = false;
            this.dataGridViewConflits.AllowUserToDeleteRows = false;
            this.dataGridViewConflits.AllowUserToResizeRows = false;
            this.dataGridViewConflits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewConflits.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewConflits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNom,
            this.columnPrenom,
            this.columnDateNaissance,
            this.columnFicheEnregistree,
            this.columnCarteVitale,
            this.columnRemplacer});
            this.dataGridViewConflits.Location = new System.Drawing.Point(12, 57);
            this.dataGridViewConflits.MultiSelect = false;
            this.dataGridViewConflits.Name = "dataGridViewConflits";
            this.dataGridViewConflits.RowHeadersVisible = false;
            this.dataGridViewConflits.Size = new System.Drawing.Size(876, 250);
            this.dataGridViewConflits.TabIndex = 0;
            // 
            // columnNom
            // 
            this.columnNom.FillWeight = 15F;
            this.columnNom.HeaderText = "Nom";
            this.columnNom.Name = "columnNom";
            this.columnNom.ReadOnly = true;
            // 
            // columnPrenom
            // 
            this.columnPrenom.FillWeight = 12F;
            this.columnPrenom.HeaderText = "Prénom";
            this.columnPrenom.Name = "columnPrenom";
            this.columnPrenom.ReadOnly = true;
            // 
            // columnDateNaissance
            // 
            this.columnDateNaissance.FillWeight = 11F;
            this.columnDateNaissance.HeaderText = "Date de naissance";
            this.columnDateNaissance.Name = "columnDateNaissance";
            this.columnDateNaissance.ReadOnly = true;
            // 
            // columnFicheEnregistree
            // 
            this.columnFicheEnregistree.FillWeight = 26F;
            this.columnFicheEnregistree.HeaderText = "Fiche enregistrée";
            this.columnFicheEnregistree.Name = "columnFicheEnregistree";
            this.columnFicheEnregistree.ReadOnly = true;
            // 
            // columnCarteVitale
            // 
            this.columnCarteVitale.FillWeight = 26F;
            this.columnCarteVitale.HeaderText = "Carte Vitale";
            this.columnCarteVitale.Name = "columnCarteVitale";
            this.columnCarteVitale.ReadOnly = true;
            // 
            // columnRemplacer
            // 
            this.columnRemplacer.FillWeight = 10F;
            this.columnRemplacer.HeaderText = "Remplacer";
            this.columnRemplacer.Name = "columnRemplacer";
            // 
            // buttonValider
            // 
            this.buttonValider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonValider.Location = new System.Drawing.Point(813, 318);
            this.buttonValider.Name = "buttonValider";
            this.buttonValider.Size = new System.Drawing.Size(75, 31);
            this.buttonValider.TabIndex = 1;
            this.buttonValider.Text = "Valider";
            this.buttonValider.UseVisualStyleBackColor = true;
            this.buttonValider.Click += new System.EventHandler(this.buttonValider_Click);
            // 
            // FormMiseAJourConflictuelle
            // 
            this.AcceptButton = this.buttonValider;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 361);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.dataGridViewConflits);
            this.Controls.Add(this.buttonValider);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(908, 400);
            this.Name = "FormMiseAJourConflictuelle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ConsulteurPdT - Mise à jour conflictuelle";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMiseAJourConflictuelle_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConflits)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.DataGridView dataGridViewConflits;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNom;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPrenom;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDateNaissance;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnFicheEnregistree;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCarteVitale;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnRemplacer;
        private System.Windows.Forms.Button buttonValider;
    }
}
