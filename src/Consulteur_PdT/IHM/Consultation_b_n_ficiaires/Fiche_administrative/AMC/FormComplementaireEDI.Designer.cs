namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative.AMC
{
    partial class FormComplementaireEDI
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComplementaireEDI));
            this.groupBoxType1 = new System.Windows.Forms.GroupBox();
            this.groupBoxType2 = new System.Windows.Forms.GroupBox();
            this.labelConvention0 = new System.Windows.Forms.Label();
            this.textBoxConvention0 = new System.Windows.Forms.TextBox();
            this.labelCritere0 = new System.Windows.Forms.Label();
            this.textBoxCritere0 = new System.Windows.Forms.TextBox();
            this.labelConvention1 = new System.Windows.Forms.Label();
            this.textBoxConvention1 = new System.Windows.Forms.TextBox();
            this.labelConvention2 = new System.Windows.Forms.Label();
            this.textBoxConvention2 = new System.Windows.Forms.TextBox();
            this.labelCriteres = new System.Windows.Forms.Label();
            this.textBoxCritere1 = new System.Windows.Forms.TextBox();
            this.textBoxCritere2 = new System.Windows.Forms.TextBox();
            this.textBoxCritere3 = new System.Windows.Forms.TextBox();
            this.textBoxCritere4 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxType1.SuspendLayout();
            this.groupBoxType2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxType1
            // 
            this.groupBoxType1.Controls.Add(this.labelConvention0);
            this.groupBoxType1.Controls.Add(this.textBoxConvention0);
            this.groupBoxType1.Controls.Add(this.labelCritere0);
            this.groupBoxType1.Controls.Add(this.textBoxCritere0);
            this.groupBoxType1.Location = new System.Drawing.Point(10, 4);
            this.groupBoxType1.Name = "groupBoxType1";
            this.groupBoxType1.Size = new System.Drawing.Size(330, 76);
            this.groupBoxType1.TabIndex = 0;
            this.groupBoxType1.TabStop = false;
            this.groupBoxType1.Text = "Numéro de complémentaire EDI de type 1";
            // 
            // groupBoxType2
            // 
            this.groupBoxType2.Controls.Add(this.labelConvention1);
            this.groupBoxType2.Controls.Add(this.textBoxConvention1);
            this.groupBoxType2.Controls.Add(this.labelConvention2);
            this.groupBoxType2.Controls.Add(this.textBoxConvention2);
            this.groupBoxType2.Controls.Add(this.labelCriteres);
            this.groupBoxType2.Controls.Add(this.textBoxCritere1);
            this.groupBoxType2.Controls.Add(this.textBoxCritere2);
            this.groupBoxType2.Controls.Add(this.textBoxCritere3);
            this.groupBoxType2.Controls.Add(this.textBoxCritere4);
            this.groupBoxType2.Location = new System.Drawing.Point(10, 86);
            this.groupBoxType2.Name = "groupBoxType2";
            this.groupBoxType2.Size = new System.Drawing.Size(330, 104);
            this.groupBoxType2.TabIndex = 1;
            this.groupBoxType2.TabStop = false;
            this.groupBoxType2.Text = "Numéro de complémentaire EDI de type 2";
            // 
            // labelConvention0
            // 
            this.labelConvention0.AutoSize = true;
            this.labelConvention0.Location = new System.Drawing.Point(14, 22);
            this.labelConvention0.Name = "labelConvention0";
            this.labelConvention0.Text = "Type de convention :";
            // 
            // textBoxConvention0
            // 
            this.textBoxConvention0.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxConvention0.Location = new System.Drawing.Point(160, 19);
            this.textBoxConvention0.MaxLength = 2;
            this.textBoxConvention0.Name = "textBoxConvention0";
            this.textBoxConvention0.ReadOnly = true;
            this.textBoxConvention0.Size = new System.Drawing.Size(40, 20);
            this.textBoxConvention0.TabIndex = 0;
            this.textBoxConvention0.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // labelCritere0
            // 
            this.labelCritere0.AutoSize = true;
            this.labelCritere0.Location = new System.Drawing.Point(14, 48);
            this.labelCritere0.Name = "labelCritere0";
            this.labelCritere0.Text = "Critère secondaire :";
            // 
            // textBoxCritere0
            // 
            this.textBoxCritere0.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxCritere0.Location = new System.Drawing.Point(160, 45);
            this.textBoxCritere0.MaxLength = 3;
            this.textBoxCritere0.Name = "textBoxCritere0";
            this.textBoxCritere0.ReadOnly = true;
            this.textBoxCritere0.Size = new System.Drawing.Size(40, 20);
            this.textBoxCritere0.TabIndex = 1;
            this.textBoxCritere0.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // labelConvention1
            // 
            this.labelConvention1.AutoSize = true;
            this.labelConvention1.Location = new System.Drawing.Point(14, 22);
            this.labelConvention1.Name = "labelConvention1";
            this.labelConvention1.Text = "Type de convention 1 :";
            // 
            // textBoxConvention1
            // 
            this.textBoxConvention1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxConvention1.Location = new System.Drawing.Point(160, 19);
            this.textBoxConvention1.MaxLength = 2;
            this.textBoxConvention1.Name = "textBoxConvention1";
            this.textBoxConvention1.ReadOnly = true;
            this.textBoxConvention1.Size = new System.Drawing.Size(40, 20);
            this.textBoxConvention1.TabIndex = 0;
            this.textBoxConvention1.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // labelConvention2
            // 
            this.labelConvention2.AutoSize = true;
            this.labelConvention2.Location = new System.Drawing.Point(14, 48);
            this.labelConvention2.Name = "labelConvention2";
            this.labelConvention2.Text = "Type de convention 2 :";
            // 
            // textBoxConvention2
            // 
            this.textBoxConvention2.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxConvention2.Location = new System.Drawing.Point(160, 45);
            this.textBoxConvention2.MaxLength = 2;
            this.textBoxConvention2.Name = "textBoxConvention2";
            this.textBoxConvention2.ReadOnly = true;
            this.textBoxConvention2.Size = new System.Drawing.Size(40, 20);
            this.textBoxConvention2.TabIndex = 1;
            this.textBoxConvention2.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // labelCriteres
            // 
            this.labelCriteres.AutoSize = true;
            this.labelCriteres.Location = new System.Drawing.Point(14, 74);
            this.labelCriteres.Name = "labelCriteres";
            this.labelCriteres.Text = "Critères secondaires :";
            // 
            // textBoxCritere1
            // 
            this.textBoxCritere1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxCritere1.Location = new System.Drawing.Point(160, 71);
            this.textBoxCritere1.MaxLength = 3;
            this.textBoxCritere1.Name = "textBoxCritere1";
            this.textBoxCritere1.ReadOnly = true;
            this.textBoxCritere1.Size = new System.Drawing.Size(34, 20);
            this.textBoxCritere1.TabIndex = 2;
            this.textBoxCritere1.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // textBoxCritere2
            // 
            this.textBoxCritere2.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxCritere2.Location = new System.Drawing.Point(198, 71);
            this.textBoxCritere2.MaxLength = 3;
            this.textBoxCritere2.Name = "textBoxCritere2";
            this.textBoxCritere2.ReadOnly = true;
            this.textBoxCritere2.Size = new System.Drawing.Size(34, 20);
            this.textBoxCritere2.TabIndex = 3;
            this.textBoxCritere2.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // textBoxCritere3
            // 
            this.textBoxCritere3.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxCritere3.Location = new System.Drawing.Point(236, 71);
            this.textBoxCritere3.MaxLength = 3;
            this.textBoxCritere3.Name = "textBoxCritere3";
            this.textBoxCritere3.ReadOnly = true;
            this.textBoxCritere3.Size = new System.Drawing.Size(34, 20);
            this.textBoxCritere3.TabIndex = 4;
            this.textBoxCritere3.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // textBoxCritere4
            // 
            this.textBoxCritere4.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxCritere4.Location = new System.Drawing.Point(274, 71);
            this.textBoxCritere4.MaxLength = 3;
            this.textBoxCritere4.Name = "textBoxCritere4";
            this.textBoxCritere4.ReadOnly = true;
            this.textBoxCritere4.Size = new System.Drawing.Size(34, 20);
            this.textBoxCritere4.TabIndex = 5;
            this.textBoxCritere4.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(137, 198);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 31);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormComplementaireEDI
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 239);
            this.Controls.Add(this.groupBoxType1);
            this.Controls.Add(this.groupBoxType2);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormComplementaireEDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConsulteurPdT - Complémentaire EDI";
            this.groupBoxType1.ResumeLayout(false);
            this.groupBoxType1.PerformLayout();
            this.groupBoxType2.ResumeLayout(false);
            this.groupBoxType2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxType1;
        private System.Windows.Forms.GroupBox groupBoxType2;
        private System.Windows.Forms.Label labelConvention0;
        private System.Windows.Forms.TextBox textBoxConvention0;
        private System.Windows.Forms.Label labelCritere0;
        private System.Windows.Forms.TextBox textBoxCritere0;
        private System.Windows.Forms.Label labelConvention1;
        private System.Windows.Forms.TextBox textBoxConvention1;
        private System.Windows.Forms.Label labelConvention2;
        private System.Windows.Forms.TextBox textBoxConvention2;
        private System.Windows.Forms.Label labelCriteres;
        private System.Windows.Forms.TextBox textBoxCritere1;
        private System.Windows.Forms.TextBox textBoxCritere2;
        private System.Windows.Forms.TextBox textBoxCritere3;
        private System.Windows.Forms.TextBox textBoxCritere4;
        private System.Windows.Forms.Button buttonOK;
    }
}
