namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
  partial class FormDonneesExperimentationsEU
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDonneesExperimentationsEU));
      this.groupBoxDonneesExperimentationsEU = new System.Windows.Forms.GroupBox();
      this.groupBoxValidite = new System.Windows.Forms.GroupBox();
      this.textBoxValiditeAu = new System.Windows.Forms.TextBox();
      this.labelValiditeAu = new System.Windows.Forms.Label();
      this.textBoxValiditeDu = new System.Windows.Forms.TextBox();
      this.labelValiditeDu = new System.Windows.Forms.Label();
      this.textBoxArticleReglementEU = new System.Windows.Forms.TextBox();
      this.labelDateEtablissementFormulaire = new System.Windows.Forms.Label();
      this.textBoxTypeDExperimentation = new System.Windows.Forms.TextBox();
      this.labelTypeDExperimentation = new System.Windows.Forms.Label();
      this.textBoxActivite = new System.Windows.Forms.TextBox();
      this.labelArticleReglementEU = new System.Windows.Forms.Label();
      this.textBoxDateEtablissementFormulaire = new System.Windows.Forms.TextBox();
      this.labelActivite = new System.Windows.Forms.Label();
      this.textBoxNumeroDeFormulaire = new System.Windows.Forms.TextBox();
      this.labelNumeroDeFormulaire = new System.Windows.Forms.Label();
      this.buttonOK = new System.Windows.Forms.Button();
      this.groupBoxDonneesExperimentationsEU.SuspendLayout();
      this.groupBoxValidite.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxDonneesExperimentationsEU
      // 
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.groupBoxValidite);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.textBoxArticleReglementEU);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.labelDateEtablissementFormulaire);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.textBoxTypeDExperimentation);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.labelTypeDExperimentation);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.textBoxActivite);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.labelArticleReglementEU);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.textBoxDateEtablissementFormulaire);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.labelActivite);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.textBoxNumeroDeFormulaire);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.labelNumeroDeFormulaire);
      this.groupBoxDonneesExperimentationsEU.Controls.Add(this.buttonOK);
      this.groupBoxDonneesExperimentationsEU.Location = new System.Drawing.Point(9, 3);
      this.groupBoxDonneesExperimentationsEU.Name = "groupBoxDonneesExperimentationsEU";
      this.groupBoxDonneesExperimentationsEU.Size = new System.Drawing.Size(338, 252);
      this.groupBoxDonneesExperimentationsEU.TabIndex = 0;
      this.groupBoxDonneesExperimentationsEU.TabStop = false;
      // 
      // groupBoxValidite
      // 
      this.groupBoxValidite.Controls.Add(this.textBoxValiditeAu);
      this.groupBoxValidite.Controls.Add(this.labelValiditeAu);
      this.groupBoxValidite.Controls.Add(this.textBoxValiditeDu);
      this.groupBoxValidite.Controls.Add(this.labelValiditeDu);
      this.groupBoxValidite.Location = new System.Drawing.Point(13, 155);
      this.groupBoxValidite.Name = "groupBoxValidite";
      this.groupBoxValidite.Size = new System.Drawing.Size(312, 53);
      this.groupBoxValidite.TabIndex = 5;
      this.groupBoxValidite.TabStop = false;
      this.groupBoxValidite.Text = "Validité";
      // 
      // textBoxValiditeAu
      // 
      this.textBoxValiditeAu.Cursor = System.Windows.Forms.Cursors.Default;
      this.textBoxValiditeAu.Location = new System.Drawing.Point(201, 21);
      this.textBoxValiditeAu.MaxLength = 10;
      this.textBoxValiditeAu.Name = "textBoxValiditeAu";
      this.textBoxValiditeAu.ReadOnly = true;
      this.textBoxValiditeAu.Size = new System.Drawing.Size(100, 20);
      this.textBoxValiditeAu.TabIndex = 1;
      this.textBoxValiditeAu.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
      // 
      // labelValiditeAu
      // 
      this.labelValiditeAu.AutoSize = true;
      this.labelValiditeAu.Location = new System.Drawing.Point(169, 24);
      this.labelValiditeAu.Name = "labelValiditeAu";
      this.labelValiditeAu.Size = new System.Drawing.Size(26, 13);
      this.labelValiditeAu.TabIndex = 13;
      this.labelValiditeAu.Text = "Au :";
      // 
      // textBoxValiditeDu
      // 
      this.textBoxValiditeDu.Cursor = System.Windows.Forms.Cursors.Default;
      this.textBoxValiditeDu.Location = new System.Drawing.Point(39, 21);
      this.textBoxValiditeDu.MaxLength = 10;
      this.textBoxValiditeDu.Name = "textBoxValiditeDu";
      this.textBoxValiditeDu.ReadOnly = true;
      this.textBoxValiditeDu.Size = new System.Drawing.Size(100, 20);
      this.textBoxValiditeDu.TabIndex = 0;
      this.textBoxValiditeDu.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
      // 
      // labelValiditeDu
      // 
      this.labelValiditeDu.AutoSize = true;
      this.labelValiditeDu.Location = new System.Drawing.Point(6, 24);
      this.labelValiditeDu.Name = "labelValiditeDu";
      this.labelValiditeDu.Size = new System.Drawing.Size(27, 13);
      this.labelValiditeDu.TabIndex = 11;
      this.labelValiditeDu.Text = "Du :";
      // 
      // textBoxArticleReglementEU
      // 
      this.textBoxArticleReglementEU.Cursor = System.Windows.Forms.Cursors.Default;
      this.textBoxArticleReglementEU.Location = new System.Drawing.Point(214, 97);
      this.textBoxArticleReglementEU.MaxLength = 3;
      this.textBoxArticleReglementEU.Name = "textBoxArticleReglementEU";
      this.textBoxArticleReglementEU.ReadOnly = true;
      this.textBoxArticleReglementEU.Size = new System.Drawing.Size(100, 20);
      this.textBoxArticleReglementEU.TabIndex = 4;
      this.textBoxArticleReglementEU.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
      // 
      // labelDateEtablissementFormulaire
      // 
      this.labelDateEtablissementFormulaire.AutoSize = true;
      this.labelDateEtablissementFormulaire.Location = new System.Drawing.Point(17, 74);
      this.labelDateEtablissementFormulaire.Name = "labelDateEtablissementFormulaire";
      this.labelDateEtablissementFormulaire.Size = new System.Drawing.Size(174, 13);
      this.labelDateEtablissementFormulaire.TabIndex = 9;
      this.labelDateEtablissementFormulaire.Text = "Date d'établissement du formulaire :";
      // 
      // textBoxTypeDExperimentation
      // 
      this.textBoxTypeDExperimentation.Cursor = System.Windows.Forms.Cursors.Default;
      this.textBoxTypeDExperimentation.Location = new System.Drawing.Point(214, 45);
      this.textBoxTypeDExperimentation.MaxLength = 10;
      this.textBoxTypeDExperimentation.Name = "textBoxTypeDExperimentation";
      this.textBoxTypeDExperimentation.ReadOnly = true;
      this.textBoxTypeDExperimentation.Size = new System.Drawing.Size(100, 20);
      this.textBoxTypeDExperimentation.TabIndex = 2;
      this.textBoxTypeDExperimentation.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
      // 
      // labelTypeDExperimentation
      // 
      this.labelTypeDExperimentation.AutoSize = true;
      this.labelTypeDExperimentation.Location = new System.Drawing.Point(17, 48);
      this.labelTypeDExperimentation.Name = "labelTypeDExperimentation";
      this.labelTypeDExperimentation.Size = new System.Drawing.Size(122, 13);
      this.labelTypeDExperimentation.TabIndex = 7;
      this.labelTypeDExperimentation.Text = "Type d'expérimentation :";
      // 
      // textBoxActivite
      // 
      this.textBoxActivite.Cursor = System.Windows.Forms.Cursors.Default;
      this.textBoxActivite.Location = new System.Drawing.Point(214, 123);
      this.textBoxActivite.MaxLength = 11;
      this.textBoxActivite.Name = "textBoxActivite";
      this.textBoxActivite.ReadOnly = true;
      this.textBoxActivite.Size = new System.Drawing.Size(100, 20);
      this.textBoxActivite.TabIndex = 5;
      this.textBoxActivite.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
      // 
      // labelArticleReglementEU
      // 
      this.labelArticleReglementEU.AutoSize = true;
      this.labelArticleReglementEU.Location = new System.Drawing.Point(17, 100);
      this.labelArticleReglementEU.Name = "labelArticleReglementEU";
      this.labelArticleReglementEU.Size = new System.Drawing.Size(145, 13);
      this.labelArticleReglementEU.TabIndex = 5;
      this.labelArticleReglementEU.Text = "Article règlement europpéen :";
      // 
      // textBoxDateEtablissementFormulaire
      // 
      this.textBoxDateEtablissementFormulaire.Cursor = System.Windows.Forms.Cursors.Default;
      this.textBoxDateEtablissementFormulaire.Location = new System.Drawing.Point(214, 71);
      this.textBoxDateEtablissementFormulaire.MaxLength = 10;
      this.textBoxDateEtablissementFormulaire.Name = "textBoxDateEtablissementFormulaire";
      this.textBoxDateEtablissementFormulaire.ReadOnly = true;
      this.textBoxDateEtablissementFormulaire.Size = new System.Drawing.Size(100, 20);
      this.textBoxDateEtablissementFormulaire.TabIndex = 3;
      this.textBoxDateEtablissementFormulaire.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
      // 
      // labelActivite
      // 
      this.labelActivite.AutoSize = true;
      this.labelActivite.Location = new System.Drawing.Point(17, 126);
      this.labelActivite.Name = "labelActivite";
      this.labelActivite.Size = new System.Drawing.Size(48, 13);
      this.labelActivite.TabIndex = 3;
      this.labelActivite.Text = "Activité :";
      // 
      // textBoxNumeroDeFormulaire
      // 
      this.textBoxNumeroDeFormulaire.Cursor = System.Windows.Forms.Cursors.Default;
      this.textBoxNumeroDeFormulaire.Location = new System.Drawing.Point(214, 19);
      this.textBoxNumeroDeFormulaire.MaxLength = 4;
      this.textBoxNumeroDeFormulaire.Name = "textBoxNumeroDeFormulaire";
      this.textBoxNumeroDeFormulaire.ReadOnly = true;
      this.textBoxNumeroDeFormulaire.Size = new System.Drawing.Size(100, 20);
      this.textBoxNumeroDeFormulaire.TabIndex = 1;
      this.textBoxNumeroDeFormulaire.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
      // 
      // labelNumeroDeFormulaire
      // 
      this.labelNumeroDeFormulaire.AutoSize = true;
      this.labelNumeroDeFormulaire.Location = new System.Drawing.Point(17, 22);
      this.labelNumeroDeFormulaire.Name = "labelNumeroDeFormulaire";
      this.labelNumeroDeFormulaire.Size = new System.Drawing.Size(113, 13);
      this.labelNumeroDeFormulaire.TabIndex = 1;
      this.labelNumeroDeFormulaire.Text = "Numéro de formulaire :";
      // 
      // buttonOK
      // 
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.Location = new System.Drawing.Point(133, 214);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 31);
      this.buttonOK.TabIndex = 0;
      this.buttonOK.Text = "&OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // FormDonneesExperimentationsEU
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(357, 265);
      this.Controls.Add(this.groupBoxDonneesExperimentationsEU);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormDonneesExperimentationsEU";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "ConsulteurPdT - Expérimentations européennes";
      this.groupBoxDonneesExperimentationsEU.ResumeLayout(false);
      this.groupBoxDonneesExperimentationsEU.PerformLayout();
      this.groupBoxValidite.ResumeLayout(false);
      this.groupBoxValidite.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox groupBoxDonneesExperimentationsEU;
    private System.Windows.Forms.GroupBox groupBoxValidite;
    private System.Windows.Forms.TextBox textBoxValiditeAu;
    private System.Windows.Forms.Label labelValiditeAu;
    private System.Windows.Forms.TextBox textBoxValiditeDu;
    private System.Windows.Forms.Label labelValiditeDu;
    private System.Windows.Forms.TextBox textBoxArticleReglementEU;
    private System.Windows.Forms.Label labelDateEtablissementFormulaire;
    private System.Windows.Forms.TextBox textBoxTypeDExperimentation;
    private System.Windows.Forms.Label labelTypeDExperimentation;
    private System.Windows.Forms.TextBox textBoxActivite;
    private System.Windows.Forms.Label labelArticleReglementEU;
    private System.Windows.Forms.TextBox textBoxDateEtablissementFormulaire;
    private System.Windows.Forms.Label labelActivite;
    private System.Windows.Forms.TextBox textBoxNumeroDeFormulaire;
    private System.Windows.Forms.Label labelNumeroDeFormulaire;
    private System.Windows.Forms.Button buttonOK;
  }
}
