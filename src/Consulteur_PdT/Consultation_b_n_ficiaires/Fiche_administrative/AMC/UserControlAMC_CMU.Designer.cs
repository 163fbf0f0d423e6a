using Consulteur_PdT.IHM;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC
{
  partial class UserControlAMC_CMU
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

    #region Code généré par le Concepteur de composants

    private void InitializeComponent()
    {
      this.userControlIdentificationMutuelle = new UserControlIdentificationMutuelle();
      this.userControlPeriodeDeDroitsCMU = new UserControlPeriodeDeDroits();
      this.SuspendLayout();
      // 
      // userControlIdentificationMutuelle
      // 
      this.userControlIdentificationMutuelle.IsModified = false;
      this.userControlIdentificationMutuelle.Location = new System.Drawing.Point(9, 8);
      this.userControlIdentificationMutuelle.Name = "userControlIdentificationMutuelle";
      this.userControlIdentificationMutuelle.Size = new System.Drawing.Size(769, 192);
      this.userControlIdentificationMutuelle.TabIndex = 4;
      this.userControlIdentificationMutuelle.IsModifiedChanged += new System.EventHandler(this.userControlIdentificationMutuelle_IsModifiedChanged);
      // 
      // userControlPeriodeDeDroitsCMU
      // 
      this.userControlPeriodeDeDroitsCMU.IsModified = false;
      this.userControlPeriodeDeDroitsCMU.Location = new System.Drawing.Point(9, 213);
      this.userControlPeriodeDeDroitsCMU.Name = "userControlPeriodeDeDroitsCMU";
      this.userControlPeriodeDeDroitsCMU.Size = new System.Drawing.Size(330, 151);
      this.userControlPeriodeDeDroitsCMU.TabIndex = 3;
      this.userControlPeriodeDeDroitsCMU.IsModifiedChanged += new System.EventHandler(this.userControlPeriodeDeDroitsCMU_IsModifiedChanged_1);
      // 
      // UserControlAMC_CMU
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.userControlIdentificationMutuelle);
      this.Controls.Add(this.userControlPeriodeDeDroitsCMU);
      this.MinimumSize = new System.Drawing.Size(786, 525);
      this.Name = "UserControlAMC_CMU";
      this.Size = new System.Drawing.Size(786, 525);
      this.ResumeLayout(false);

    }

    #endregion

    private UserControlIdentificationMutuelle userControlIdentificationMutuelle;
    private UserControlPeriodeDeDroits userControlPeriodeDeDroitsCMU;
  }
}
