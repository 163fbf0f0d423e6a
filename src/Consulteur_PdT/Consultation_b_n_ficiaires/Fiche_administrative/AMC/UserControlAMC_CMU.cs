/*
 * Builds the CMU coverage view from an identification panel and a CMU rights-period panel, and
 * rolls their change flags up into one IsModified flag with its own change event. InitializeView
 * must run first: it stores the manual-entry flag, loads both panels and clears the flag.
 * Enregistrer writes the panels back into the beneficiary and clears the flag again, reporting any
 * failure as false.
 */
using System;
using System.Windows.Forms;

using Consulteur_PdT.IHM;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC
{
  /// <summary>
  /// UserControl présentant les données AMC - Couverture maladie universelle.
  /// </summary>
  public partial class UserControlAMC_CMU : UserControl
  {
    #region Propriétés

    private bool isModified = false;
    public event EventHandler IsModifiedChanged;
    /// <summary>
    /// The event is raised only on a real change, so setting the current value again notifies
    /// nobody.
    /// </summary>
    public bool IsModified { get { return isModified; } set { if (value != isModified) { isModified = value; this.IsModifiedChanged(this, new EventArgs()); } } }

    /// <summary>
    /// Donnés dont les champs de saisie sont modifiable ?
    /// </summary>
    private bool saisieManuelle;

    #endregion

    #region Constructeur

    public UserControlAMC_CMU()
    {
      InitializeComponent();

      userControlIdentificationMutuelle.IsModifiedChanged += new EventHandler(userControlIdentificationMutuelle_IsModifiedChanged);
      userControlPeriodeDeDroitsCMU.IsModifiedChanged += new EventHandler(userControlPeriodeDeDroitsCMU_IsModifiedChanged);
    }

    /// <summary>
    /// The roll-up is one-way: a panel going back to unmodified never clears this control's flag,
    /// only InitializeView and Enregistrer do.
    /// </summary>
    private void userControlPeriodeDeDroitsCMU_IsModifiedChanged(object sender, EventArgs e)
    {
      if (userControlPeriodeDeDroitsCMU.IsModified)
        this.IsModified = true;
    }

    private void userControlIdentificationMutuelle_IsModifiedChanged(object sender, EventArgs e)
    {
      if (userControlIdentificationMutuelle.IsModified)
        this.IsModified = true;
    }

    #endregion

    #region Initialization

    /// <summary>
    /// Initialisation par défaut.
    /// </summary>
    /// <param name="beneficiaire">Bénéficiaire consultée.</param>
    internal void InitializeView(Beneficiaire beneficiaire, bool _saisieManuelle)
    {
      saisieManuelle = _saisieManuelle;

      userControlIdentificationMutuelle.InitializeView("Identification mutuelle", beneficiaire, _saisieManuelle, true);
      userControlPeriodeDeDroitsCMU.InitializeView(TypeDroits.CMU, beneficiaire, _saisieManuelle);

      // The reset comes after both panels load, so the control starts unmodified whatever the
      // panels reported while loading.
      this.IsModified = false;
    }

    #endregion

    #region Sauvegarde


    /// <summary>
    /// Sauvegarde les modifications apportées au bénéficiaire.
    /// </summary>
    /// <param name="benefAModifier">Le bénéficiaire.</param>
    /// <returns>Vrai en cas de succès.</returns>
    public bool Enregistrer(ref Beneficiaire benefAModifier)
    {
      try
      {
        // The identification panel is saved only in manual entry, while the rights period is
        // always saved.
        if (saisieManuelle)
          userControlIdentificationMutuelle.Enregistrer(ref benefAModifier);
        userControlPeriodeDeDroitsCMU.Enregistrer(ref benefAModifier);

        this.IsModified = false;

        return true;
      }
      catch
      {
        // On an exception the flag stays set, and changes already written by the identification
        // panel remain in the beneficiary.
        return false;
      }
    }

    #endregion

    /// <summary>
    /// The designer wires this handler, and it marks the control modified whatever the period
    /// panel's new value is.
    /// </summary>
    private void userControlPeriodeDeDroitsCMU_IsModifiedChanged_1(object sender, EventArgs e)
    {
      this.IsModified = true;
    }
  }
}
