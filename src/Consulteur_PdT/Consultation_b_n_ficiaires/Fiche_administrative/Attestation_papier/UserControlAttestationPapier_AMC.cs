using System;
using System.Windows.Forms;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.Attestation_papier
{
    public partial class UserControlAttestationPapier_AMC : UserControl
    {
        private Beneficiaire currentBeneficiaire;
        /// <summary>
        /// True while InitializeView writes the fields, so the change handlers they trigger are
        /// ignored by the IsModified setter.
        /// </summary>
        private bool initialisationEnCours;
        private bool isModified;

        /// <summary>
        /// Événement déclenché lorsque la page est modifiée.
        /// </summary>
        public event EventHandler IsModifiedChanged;
        /// <summary>
        /// Si la page a été modifiée par la saisie d'une valeur dans un champ.
        /// La page est déverrouillée. Il faut donc la remplacer par la page
        /// verrouillée avant de passer à une autre page.
        /// </summary>
        public bool IsModified
        {
            get { return isModified; }
            set
            {
                // Raises the event only on a real change of state, and never while fields are
                // being filled by InitializeView, so loading a beneficiary does not mark the page
                // as modified.
                if (value != isModified && !initialisationEnCours)
                {
                    isModified = value;
                    IsModifiedChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Kept so that the reload after deletion uses the same editing mode as the first display.
        /// </summary>
        private bool saisieManuelle;

        public UserControlAttestationPapier_AMC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialise la page.
        /// </summary>
        /// <param name="beneficiaire">bénéficiaire dont on veut les données de
        /// l'attestation papier.</param>
        /// <param name="_saisieManuelle">si l'utilisateur peut modifier les
        /// données.</param>
        /// <returns>erreur lors de l'initialisation des champs.</returns>
        public bool InitializeView(Beneficiaire beneficiaire, bool _saisieManuelle)
        {
            try
            {
                // Set before any field is written, because each assignment below raises a
                // TextChanged or SelectedIndexChanged handler.
                initialisationEnCours = true;
                currentBeneficiaire = beneficiaire;
                saisieManuelle = _saisieManuelle;

                userControlIdentificationMutuelle1.InitializeView("AMC", currentBeneficiaire, _saisieManuelle, false);
                textBoxNumeroComplementaireEDI.Text = currentBeneficiaire.BDD_CPL_EDI;
                textBoxNumeroAdherent.Text = currentBeneficiaire.BDD_ADH_NUM;
                // An empty stored value selects "Non renseigné", the first item of the list.
                comboBoxCodeAiguillageSTS.SelectedItem = (currentBeneficiaire.BDD_IND_STS != string.Empty) ? currentBeneficiaire.BDD_IND_STS : "Non renseigné";
                comboBoxTypeServicesAssocies.SelectedItem = (currentBeneficiaire.BDD_TYP_SER != string.Empty) ? currentBeneficiaire.BDD_TYP_SER : "Non renseigné";
                textBoxServiceAssocie.Text = currentBeneficiaire.BDD_SER_ASS;
                comboBoxIndicateurTraitement.SelectedItem = (currentBeneficiaire.BDD_IND_TRT != string.Empty) ? currentBeneficiaire.BDD_IND_TRT : "Non renseigné";
                comboBoxRoutageFlux.Text = (currentBeneficiaire.BDD_ROU_FLX != string.Empty) ? currentBeneficiaire.BDD_ROU_FLX : "Non renseigné";
                textBoxHote.Text = currentBeneficiaire.BDD_IDT_HOT;
                textBoxNomDeDomaine.Text = currentBeneficiaire.BDD_NOM_DOM;
                textBoxDu.Text = currentBeneficiaire.BDD_DAMC_DEB_1;
                textBoxAu.Text = currentBeneficiaire.BDD_DAMC_FIN_1;

                // The flag must be cleared before resetting IsModified. Otherwise the setter would
                // ignore the reset and the page could stay flagged from a previous edit.
                initialisationEnCours = false;
                IsModified = false;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Efface les données de l'attestation papier du bénéficiaire.
        /// </summary>
        /// <param name="sender">objet de type control.</param>
        /// <param name="e">événement de type EventArgs.</param>
        private void buttonSupprimer_Click(object sender, EventArgs e)
        {
            // Button2 ("Non") is the default, so pressing Enter does not delete.
            if (MessageBox.Show("Voulez-vous vraiment supprimer les données de l'attestation papier de ce bénéficiaire ?", "ConsulteurPdT - Supression de l'attestation papier", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Clears the beneficiary object itself, not only the screen, including guarantee
                // fields that this page does not display.
                currentBeneficiaire.BDD_NUM_AMC_MUT = string.Empty;
                currentBeneficiaire.BDD_DAMC_DEB_1 = string.Empty;
                currentBeneficiaire.BDD_DAMC_FIN_1 = string.Empty;
                currentBeneficiaire.BDD_GAR_EFF_1 = string.Empty;
                currentBeneficiaire.BDD_GAR_EFF_2 = string.Empty;
                currentBeneficiaire.BDD_GAR_EFF_3 = string.Empty;
                currentBeneficiaire.BDD_GAR_EFF_4 = string.Empty;
                currentBeneficiaire.BDD_GAR_EFF_5 = string.Empty;
                currentBeneficiaire.BDD_GAR_EFF_6 = string.Empty;
                currentBeneficiaire.BDD_GAR_EFF_7 = string.Empty;
                currentBeneficiaire.BDD_GAR_EFF_8 = string.Empty;
                currentBeneficiaire.BDD_TAUX_GAR_EFF_1 = string.Empty;
                currentBeneficiaire.BDD_TAUX_GAR_EFF_2 = string.Empty;
                currentBeneficiaire.BDD_TAUX_GAR_EFF_3 = string.Empty;
                currentBeneficiaire.BDD_TAUX_GAR_EFF_4 = string.Empty;
                currentBeneficiaire.BDD_TAUX_GAR_EFF_5 = string.Empty;
                currentBeneficiaire.BDD_TAUX_GAR_EFF_6 = string.Empty;
                currentBeneficiaire.BDD_TAUX_GAR_EFF_7 = string.Empty;
                currentBeneficiaire.BDD_TAUX_GAR_EFF_8 = string.Empty;

                currentBeneficiaire.BDD_IND_STS = string.Empty;
                currentBeneficiaire.BDD_IND_TRT = string.Empty;
                currentBeneficiaire.BDD_SER_ASS = string.Empty;
                currentBeneficiaire.BDD_TYP_SER = string.Empty;
                currentBeneficiaire.BDD_ADH_NUM = string.Empty;
                currentBeneficiaire.BDD_CPL_EDI = string.Empty;
                currentBeneficiaire.BDD_IDT_HOT = string.Empty;
                currentBeneficiaire.BDD_NOM_DOM = string.Empty;
                currentBeneficiaire.BDD_ROU_FLX = string.Empty;

                // Redisplays the emptied values. InitializeView ends by setting IsModified to
                // false.
                InitializeView(currentBeneficiaire, saisieManuelle);
                // Must come after the reload, which resets the flag, so the deletion still counts
                // as an unsaved change.
                IsModified = true;
            }
        }

        /// <summary>
        /// Enregistre les modifications faites dans les champs dans le 
        /// bénéficiaire fourni en paramètre.
        /// </summary>
        /// <param name="benefAModifier">bénéficiaire à enregistrer les 
        /// modifications.</param>
        /// <returns>erreur lors de l'enregistrement des modifications.</returns>
        public bool Enregistrer(ref Beneficiaire benefAModifier)
        {
            try
            {
                userControlIdentificationMutuelle1.Enregistrer(ref benefAModifier);
                benefAModifier.BDD_DAMC_DEB_1 = textBoxDu.Text;
                benefAModifier.BDD_DAMC_FIN_1 = textBoxAu.Text;
                benefAModifier.BDD_CPL_EDI = textBoxNumeroComplementaireEDI.Text;
                benefAModifier.BDD_ADH_NUM = textBoxNumeroAdherent.Text;
                // The combo text is stored as shown, so an unset combo saves "Non renseigné". That
                // value is not empty, so a reload selects the same item again.
                benefAModifier.BDD_IND_STS = comboBoxCodeAiguillageSTS.Text;
                benefAModifier.BDD_IND_TRT = comboBoxIndicateurTraitement.Text;
                // Only this free-text field goes through Saisie.SaisieProtegee before being
                // stored.
                benefAModifier.BDD_SER_ASS = Consulteur_PdT.Validation.Saisie.SaisieProtegee(textBoxServiceAssocie.Text);
                benefAModifier.BDD_TYP_SER = comboBoxTypeServicesAssocies.Text;
                benefAModifier.BDD_ROU_FLX = comboBoxRoutageFlux.Text;
                benefAModifier.BDD_IDT_HOT = textBoxHote.Text;
                benefAModifier.BDD_NOM_DOM = textBoxNomDeDomaine.Text;

                // After saving, the page is no longer considered modified. Any exception above
                // skips this line and returns false.
                IsModified = false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Indique que la page est modifiée si une valeur dans les
        /// "Données supplémentaires" est modifiée.
        /// </summary>
        /// <param name="sender">objet de type control.</param>
        /// <param name="e">événement de type EventArgs.</param>
        private void DonneesSupplementaires_ValueChanged(object sender, EventArgs e)
        {
            if (!initialisationEnCours)
            {
                IsModified = true;
            }
        }

        /// <summary>
        /// Indique que la page est modifiée lorsqu'une valeur du User control 
        /// "Identification complémentaire" est modifiée.
        /// </summary>
        /// <param name="sender">objet de type control.</param>
        /// <param name="e">événement de type EventArgs.</param>
        private void userControlIdentificationMutuelle1_IsModifiedChanged(object sender, EventArgs e)
        {
            // Sets true whatever state the child control reports.
            IsModified = true;
        }

        /// <summary>
        /// Indique que la page est modifiée si une valeur dans "A partir du" est
        /// modifiée.
        /// </summary>
        /// <param name="sender">objet de type control.</param>
        /// <param name="e">événement de type EventArgs.</param>
        private void textBoxDu_TextChanged(object sender, EventArgs e)
        {
            // Also reached during InitializeView; the IsModified setter ignores it while
            // initialisationEnCours is true.
            IsModified = true;
        }

        /// <summary>
        /// Indique que la page est modifiée si une valeur dans "Jusqu'au" est
        /// modifiée.
        /// </summary>
        /// <param name="sender">objet de type control.</param>
        /// <param name="e">événement de type EventArgs.</param>
        private void textBoxAu_TextChanged(object sender, EventArgs e)
        {
            IsModified = true;
        }
    }
}
