/*
 * Displays and edits the complementary-insurance data of one beneficiary. InitializeView stores
 * the beneficiary and the entry mode, unlocks the text boxes in manual entry, fills the
 * supplementary group, and passes the beneficiary to the identification control and to the two
 * rights-period controls. Text edits and the child controls' modification events all feed
 * IsModified, which raises IsModifiedChanged for the host. Enregistrer then writes the children's
 * values and the text boxes back into a beneficiary passed by reference. InitializeView must run
 * before the details button is clicked or Enregistrer is called, because both rely on the stored
 * beneficiary and mode.
 */
using Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative.AMC;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Validation;
using System;
using System.Windows.Forms;

namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC {
    public partial class UserControlAMC_AMC : UserControl {
        /// <summary>
        /// Beneficiary received by InitializeView. It is read when the supplementary fields are
        /// filled and handed to the details dialog, and it is null until InitializeView runs.
        /// </summary>
        private Beneficiaire currentBeneficiaire;
        /// <summary>
        /// Manual-entry mode from InitializeView. It decides whether the text boxes become
        /// editable, whether the EDI number is always loaded, and whether Enregistrer saves the
        /// identification control.
        /// </summary>
        private Boolean saisieManuelle;
        #region IsModified
        private Boolean isModified;
        public Boolean IsModified {
            get { return isModified; }
            set {
                // The event is raised only when the value really changes. After loading, many
                // keystrokes set true repeatedly but notify the host once.
                if (value != this.isModified) {
                    this.isModified = value;
                    IsModifiedChanged(this, new EventArgs());
                }
            }
        }
        public event EventHandler IsModifiedChanged;
        #endregion

        /// <summary>
        /// Contrôle d'édition des données généralistes d'un bénéficiaire de type AMC (Assurance Maladie Complémentaire).  
        /// </summary>
        public UserControlAMC_AMC() {
            InitializeComponent();

            // These handlers pass on only a child's switch to modified; a child going back to
            // unmodified leaves this control's flag as it is. The designer also wires the
            // rights-period controls to a handler that sets the flag on any change.
            userControlIdentificationMutuelle.IsModifiedChanged += new EventHandler(userControlIdentificationMutuelle_IsModifiedChanged);
            userControlPeriodeDeDroitsCMU.IsModifiedChanged += new EventHandler(userControlPeriodeDeDroitsCMU_IsModifiedChanged);
            userControlPeriodeDeDroitsMutuelle.IsModifiedChanged += new EventHandler(userControlPeriodeDeDroitsMutuelle_IsModifiedChanged);
        }

        private void userControlPeriodeDeDroitsMutuelle_IsModifiedChanged(object sender, EventArgs e) {
            if ((sender as UserControlPeriodeDeDroits).IsModified) {
                this.IsModified = true;
            }
        }

        private void userControlPeriodeDeDroitsCMU_IsModifiedChanged(object sender, EventArgs e) {
            if ((sender as UserControlPeriodeDeDroits).IsModified) {
                this.IsModified = true;
            }
        }

        private void userControlIdentificationMutuelle_IsModifiedChanged(object sender, EventArgs e) {
            if ((sender as UserControlIdentificationMutuelle).IsModified) {
                this.IsModified = true;
            }
        }

        /// <summary>
        /// Opens the EDI complementary details dialog modally for the current beneficiary and mode.
        /// InitializeDonneesSupplementaires enables the button only when EDI type 1 or type 2 is
        /// flagged.
        /// </summary>
        private void buttonDetailsNumeroComplementaire_Click(object sender, EventArgs e) {
            FormComplementaireEDI formComplementaireEDI = new FormComplementaireEDI();
            formComplementaireEDI.InitializeView(this.currentBeneficiaire, this.saisieManuelle);
            formComplementaireEDI.ShowDialog();
        }

        /// <summary>
        /// Montre les informations sur le bénéficiaire.
        /// </summary>
        /// <param name="beneficiaire">Le bénéficiaire à montrer à l'écran.</param>
        internal void InitializeView(Beneficiaire beneficiaire, Boolean _saisieManuelle) {
            this.currentBeneficiaire = beneficiaire;
            this.saisieManuelle = _saisieManuelle;

            // Making a box writable fires ReadOnlyChanged, which gives it the I-beam cursor.
            // Outside manual entry the boxes stay read-only, as the designer set them.
            if (saisieManuelle) {
                textBoxNumeroComplementaireEDI.ReadOnly = false;
                textBoxNumeroAdherent.ReadOnly = false;
                textBoxCodeAiguillageSTS.ReadOnly = false;
                textBoxTypeServicesAssocies.ReadOnly = false;
                textBoxServiceAssocie.ReadOnly = false;
                textBoxIndicateurTraitement.ReadOnly = false;
                textBoxRoutageFlux.ReadOnly = false;
                textBoxHote.ReadOnly = false;
                textBoxNomDeDomaine.ReadOnly = false;
            }

            this.InitializeDonneesSupplementaires();
            userControlIdentificationMutuelle.InitializeView("Identification complémentaire", this.currentBeneficiaire, _saisieManuelle, true);
            userControlPeriodeDeDroitsCMU.InitializeView(TypeDroits.CMU, this.currentBeneficiaire, this.saisieManuelle);
            userControlPeriodeDeDroitsMutuelle.InitializeView(TypeDroits.Mutuelle, this.currentBeneficiaire, this.saisieManuelle);
            
            // Reset last. Each text assignment above fired TextChanged and set IsModified, so
            // without this a freshly loaded beneficiary would appear edited.
            this.IsModified = false;
        }

        private void InitializeDonneesSupplementaires() {
            // The EDI number is loaded in manual entry or when one of the three EDI flags is set.
            // Otherwise the box and its label are disabled.
            if (saisieManuelle
                || this.currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE_AUTRE == AccesKitInteg.TRUE
                || this.currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE1 == AccesKitInteg.TRUE
                || this.currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE2 == AccesKitInteg.TRUE) {
                textBoxNumeroComplementaireEDI.Text =
                    this.currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.CPL_EDI;
            } else {
                if (!saisieManuelle) {
                    textBoxNumeroComplementaireEDI.Enabled = false;
                    labelNumeroComplementaireEDI.Enabled = false;
                }
            }
            // Example: with only FLAG_EDI_TYPE_AUTRE set, the EDI number is shown but the details
            // button stays disabled. Setting TYPE1 or TYPE2 enables it.
            if (this.currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE1 == AccesKitInteg.TRUE
                || this.currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE2 == AccesKitInteg.TRUE) {
                buttonDetailsNumeroComplementaire.Enabled = true;
            } else {
                buttonDetailsNumeroComplementaire.Enabled = false;
            }
            // The remaining fields are copied whatever the mode or flags.
            textBoxNumeroAdherent.Text =
                this.currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.ADH_NUM;
            
            textBoxCodeAiguillageSTS.Text =
                this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_STS;
            textBoxTypeServicesAssocies.Text =
                this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.TYP_SER;
            textBoxServiceAssocie.Text =
                this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.SER_ASS;
            textBoxIndicateurTraitement.Text =
                this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_TRT;
            textBoxRoutageFlux.Text =
                this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.ROU_FLX;
            textBoxHote.Text =
                this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IDT_HOT;
            textBoxNomDeDomaine.Text =
                this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.NOM_DOM;
        }

        /// <summary>
        /// Enregistre les modifications faites sur le bénéficiaire de type AMC_AMC.
        /// </summary>
        /// <param name="benefAModifier">Le bénéficiaire de type AMC_AMC contenu dans un objet mutable.</param>
        public bool Enregistrer(ref Beneficiaire benefAModifier) {
            try {
                // The identification control is written back only in manual entry; otherwise its
                // part of benefAModifier is left unchanged.
                if (saisieManuelle) {
                    userControlIdentificationMutuelle.Enregistrer(ref benefAModifier);
                }
                userControlPeriodeDeDroitsMutuelle.Enregistrer(ref benefAModifier);
                userControlPeriodeDeDroitsCMU.Enregistrer(ref benefAModifier);
                // Each box's text is passed through Saisie.SaisieProtegee before it is stored, for
                // the EDI number and all the other fields below alike.
                benefAModifier.DonneesBeneficiaire.DonnesComplementaires.CPL_EDI =
                        Consulteur_PdT.Validation.Saisie.SaisieProtegee(textBoxNumeroComplementaireEDI.Text);
                benefAModifier.DonneesBeneficiaire.DonnesComplementaires.ADH_NUM =
                        Consulteur_PdT.Validation.Saisie.SaisieProtegee(textBoxNumeroAdherent.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.IND_STS =
                    Saisie.SaisieProtegee(textBoxCodeAiguillageSTS.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.IND_TRT =
                    Saisie.SaisieProtegee(textBoxIndicateurTraitement.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.SER_ASS =
                    Saisie.SaisieProtegee(textBoxServiceAssocie.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.TYP_SER =
                    Saisie.SaisieProtegee(textBoxTypeServicesAssocies.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.ROU_FLX =
                    Saisie.SaisieProtegee(textBoxRoutageFlux.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.IDT_HOT =
                    Saisie.SaisieProtegee(textBoxHote.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.NOM_DOM =
                    Saisie.SaisieProtegee(textBoxNomDeDomaine.Text);
                // Cleared only once every assignment has succeeded. On any exception the method
                // returns false, IsModified keeps its value, and fields assigned before the
                // failure stay in benefAModifier.
                this.IsModified = false;
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// The designer wires this TextChanged handler to all nine text boxes in the supplementary
        /// group.
        /// </summary>
        private void textBoxNumeroComplementaireEDI_TextChanged(object sender, EventArgs e) {
            this.IsModified = true;
        }

        /// <summary>
        /// Designer-wired to both rights-period controls. It sets the flag on any change they
        /// report, unlike the handlers that first check the sender's IsModified.
        /// </summary>
        private void userControlPeriodeDeDroitsCMU_IsModifiedChanged_1(object sender, EventArgs e) {
            this.IsModified = true;
        }

        private void textBoxIndicateurTraitement_KeyDown(object sender, KeyEventArgs e)
        {
            // The treatment-indicator box is multiline. Swallowing Return stops line breaks from
            // being typed, so the value stays a single line and only wraps on screen.
            if (e.KeyCode == Keys.Return) {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by all nine text boxes: the I-beam cursor marks an editable field and the default
        /// cursor a read-only one.
        /// </summary>
        private void textBoxNumeroComplementaireEDI_ReadOnlyChanged(object sender, EventArgs e) {
            TextBox textBox = sender as TextBox;
            if (textBox.ReadOnly) {
                textBox.Cursor = Cursors.Default;
            } else {
                textBox.Cursor = Cursors.IBeam;
            }
        }
    }
}
