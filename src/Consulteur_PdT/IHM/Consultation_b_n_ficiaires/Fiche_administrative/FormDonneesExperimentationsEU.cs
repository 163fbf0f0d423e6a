/*
 * Shows one set of European experimentation data in a dialog: either the beneficiary's record
 * under DonneesProtegees or the family's record, chosen by the TypeExperimentationEU passed to
 * InitializeView. InitializeView must run before the dialog is shown. It stores the beneficiary
 * and type, unlocks the seven text boxes when manual entry is allowed and fills them from the
 * chosen record. The OK click writes the boxes back into that same record, and validity bounds
 * equal to DateMin or DateMax are displayed as DateExtremum and mapped back on save. All text
 * boxes share one ReadOnlyChanged handler that keeps their cursor in step with editability.
 */
using System;
using System.Windows.Forms;

using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
  /// <summary>
  /// Les données d'expérimentations européennes contenues dans la fiche administrative.
  /// </summary>
  public partial class FormDonneesExperimentationsEU : Form
  {
    // Référence sur le bénéficiaire.
    private Beneficiaire beneficiaire = null;
    
    // Type d'expérimentation européenne.
    private TypeExperimentationEU type = TypeExperimentationEU.Aucun;

    // Champs de saisie modifiables ?
    private bool saisieManuelle;

    #region Constructeur

    /// <summary>
    /// After this the seven boxes are read-only and empty, and they stay that way until
    /// InitializeView fills them.
    /// </summary>
    public FormDonneesExperimentationsEU()
    {
      InitializeComponent();
    }



    /// <summary>
    /// The form keeps this beneficiary reference, and the OK click later writes into the object it
    /// points to.
    /// </summary>
    public void InitializeView(TypeExperimentationEU _type, ref Beneficiaire _beneficiaire, bool _saisieManuelle)
    {
      type = _type;
      beneficiaire = _beneficiaire;
      saisieManuelle = _saisieManuelle;

      // Each ReadOnly change fires textBox_ReadOnlyChanged, which switches that box to the I-beam
      // cursor. Without manual entry the designer's read-only state is kept.
      if (_saisieManuelle)
      {
        textBoxNumeroDeFormulaire.ReadOnly = false;
        textBoxTypeDExperimentation.ReadOnly = false;
        textBoxDateEtablissementFormulaire.ReadOnly = false;
        textBoxArticleReglementEU.ReadOnly = false;
        textBoxActivite.ReadOnly = false;
        textBoxValiditeDu.ReadOnly = false;
        textBoxValiditeAu.ReadOnly = false;
      }

      // No default branch: with TypeExperimentationEU.Aucun, the field's initial value, every box
      // stays empty.
      switch(type)
      {
        case TypeExperimentationEU.Beneficiaire:
          textBoxNumeroDeFormulaire.Text = beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_NUM_EXP_B;
          textBoxTypeDExperimentation.Text = beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.TYPE_EXP_B;
          textBoxDateEtablissementFormulaire.Text = beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_DAT_EXP_B;
          textBoxArticleReglementEU.Text = beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.RGE_ART_EXP_B;
          textBoxActivite.Text = beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.ASS_ACT_EXP_B;
          // The start date is compared only with DateMin. When it equals DateMin the box shows
          // DateExtremum; any other value, including an empty one, is shown as stored.
          textBoxValiditeDu.Text = (beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_DEB_EXP_B == AccesKitInteg.DateMin) ?
                                          AccesKitInteg.DateExtremum :
                                          beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_DEB_EXP_B;
          // The end date is checked the same way, but against DateMax.
          textBoxValiditeAu.Text = (beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_FIN_EXP_B == AccesKitInteg.DateMax) ?
                                         AccesKitInteg.DateExtremum :
                                         beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_FIN_EXP_B;
          break;

        // The family data hangs directly off the beneficiary, not under DonneesProtegees.
        case TypeExperimentationEU.Famille:
          textBoxNumeroDeFormulaire.Text = beneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_NUM_EXP_F;
          textBoxTypeDExperimentation.Text = beneficiaire.DonneesExperimentationsEuropeennesFamille.TYPE_EXP_F;
          textBoxDateEtablissementFormulaire.Text = beneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_DAT_EXP_F;
          textBoxArticleReglementEU.Text = beneficiaire.DonneesExperimentationsEuropeennesFamille.RGE_ART_EXP_F;
          textBoxActivite.Text = beneficiaire.DonneesExperimentationsEuropeennesFamille.ASS_ACT_EXP_F;
          textBoxValiditeDu.Text = (beneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_DEB_EXP_F == AccesKitInteg.DateMin) ?
                                          AccesKitInteg.DateExtremum :
                                          beneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_DEB_EXP_F;
          textBoxValiditeAu.Text = (beneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_FIN_EXP_F == AccesKitInteg.DateMax) ?
                                         AccesKitInteg.DateExtremum :
                                         beneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_FIN_EXP_F;
          break;
      }
    }

    #endregion


    #region Evénements


    /// <summary>
    /// Writes every field back through Saisie.SaisieProtegee into the same record InitializeView
    /// read from, even when the fields were read-only; a validity date still showing
    /// AccesKitInteg.DateExtremum gets back its DateMin or DateMax. The button's DialogResult
    /// closes the dialog with OK after this handler.
    /// </summary>
    private void buttonOK_Click(object sender, EventArgs e)
    {
      // The same type switch as InitializeView, so each value goes back to the record it came
      // from; Aucun writes nothing.
      switch (type)
      {
        case TypeExperimentationEU.Beneficiaire:
          beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_NUM_EXP_B = Saisie.SaisieProtegee(textBoxNumeroDeFormulaire.Text);
          beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.TYPE_EXP_B = Saisie.SaisieProtegee(textBoxTypeDExperimentation.Text);
          beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FORM_DAT_EXP_B = Saisie.SaisieProtegee(textBoxDateEtablissementFormulaire.Text);
          beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.RGE_ART_EXP_B = Saisie.SaisieProtegee(textBoxArticleReglementEU.Text);
          beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.ASS_ACT_EXP_B = Saisie.SaisieProtegee(textBoxActivite.Text);
          // Only an exact DateExtremum text is turned back into DateMin without going through
          // SaisieProtegee. Any other text, for example an edited date, is passed through
          // SaisieProtegee.
          beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_DEB_EXP_B = (textBoxValiditeDu.Text == AccesKitInteg.DateExtremum) ? AccesKitInteg.DateMin : Saisie.SaisieProtegee(textBoxValiditeDu.Text);
          beneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.VAL_FIN_EXP_B = (textBoxValiditeAu.Text == AccesKitInteg.DateExtremum) ? AccesKitInteg.DateMax : Saisie.SaisieProtegee(textBoxValiditeAu.Text);
          break;

        case TypeExperimentationEU.Famille:
          beneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_NUM_EXP_F = Saisie.SaisieProtegee(textBoxNumeroDeFormulaire.Text);
          beneficiaire.DonneesExperimentationsEuropeennesFamille.TYPE_EXP_F = Saisie.SaisieProtegee(textBoxTypeDExperimentation.Text);
          beneficiaire.DonneesExperimentationsEuropeennesFamille.FORM_DAT_EXP_F = Saisie.SaisieProtegee(textBoxDateEtablissementFormulaire.Text);
          beneficiaire.DonneesExperimentationsEuropeennesFamille.RGE_ART_EXP_F = Saisie.SaisieProtegee(textBoxArticleReglementEU.Text);
          beneficiaire.DonneesExperimentationsEuropeennesFamille.ASS_ACT_EXP_F = Saisie.SaisieProtegee(textBoxActivite.Text);
          // Mirrors the beneficiary branch: DateExtremum maps to DateMin for the start and to
          // DateMax for the end.
          beneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_DEB_EXP_F = (textBoxValiditeDu.Text == AccesKitInteg.DateExtremum) ? AccesKitInteg.DateMin : Saisie.SaisieProtegee(textBoxValiditeDu.Text);
          beneficiaire.DonneesExperimentationsEuropeennesFamille.VAL_FIN_EXP_F = (textBoxValiditeAu.Text == AccesKitInteg.DateExtremum) ? AccesKitInteg.DateMax : Saisie.SaisieProtegee(textBoxValiditeAu.Text);
          break;
      }
    }


    /// <summary>
    /// The designer attaches this handler only to TextBox controls, so the cast always yields a
    /// TextBox here.
    /// </summary>
    private void textBox_ReadOnlyChanged(object sender, EventArgs e)
    {
      TextBox textBox = sender as TextBox;

      // The I-beam cursor marks an editable box, and the default cursor matches the one the
      // designer sets on read-only boxes.
      if (textBox.ReadOnly)
        textBox.Cursor = Cursors.Default;
      else
        textBox.Cursor = Cursors.IBeam;
    }

    #endregion
  }
}
