/*
 * Shows and edits the paper complementary-insurance attestation of one Beneficiaire inside a
 * WinForms user control. InitializeView must run first: it keeps the beneficiary, passes the
 * identification part to the child identification control, then fills the additional-data combos,
 * the eight coverage rows and the rights period, and finally clears the modified flag. Clicking a
 * coverage icon or label flips the matching BDD_GAR_EFF_n field on the kept beneficiary at once
 * and redraws the row through SetState. Every edit raises IsModified, which fires
 * IsModifiedChanged on each change of value. Enregistrer copies the screen back into a beneficiary
 * and clears the flag.
 */
#region Using directives

using System;
using System.Windows.Forms;

using Consulteur_PdT.IHM;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Validation;

#endregion Using directives


namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.Attestation_papier
{
    /// <summary>
    /// Contrôle utilisateur permettant d'afficher et de modifier les données de l'attestation papier pour une mutuelle.
    /// </summary>
    public partial class UserControlAttestationPapier_Mutuelle : UserControl
    {
        #region Members

        /// <summary>
        /// Contient le bénéficiaire courant. Celui-ci sert à afficher ses données et à les modifier.
        /// </summary>
        private Beneficiaire currentBeneficiaire;

        /// <summary>
        /// Indique si les données du bénéficiaire courant ont été saisies manuellement.
        /// </summary>
        private bool saisieManuelle;

        /// <summary>
        /// Indique si au moins une donnée du bénéficiaire a été modifiée.
        /// </summary>
        private bool isModified;

        #endregion Member

        #region Events

        /// <summary>
        /// Cet événement est déclenché lorsqu'au moins une donnée du bénéficiaire a été modifiée.
        /// </summary>
        public event EventHandler IsModifiedChanged;

        #endregion Events

        #region Properties

        /// <summary>
        /// Fait un appel à l'événement IsModifiedChanged en lui passant les paramètres nécessaires à son bon fonctionnement.
        /// </summary>
        public bool IsModified
        {
            get { return isModified; }
			// The setter fires IsModifiedChanged only when the value really changes, so a burst of
			// keystrokes that each set true raises the event once, and setting false when already
			// false raises nothing.
			set
			{
				if (value != isModified)
				{
					// The field is assigned before the event is raised, so a handler that reads
					// IsModified already sees the new value.
					isModified = value;
					// On déclenche l'événement (ça peut être le form, ou notre programme principal).
					if (IsModifiedChanged != null) IsModifiedChanged(this, new EventArgs());
				}
			}
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructeur de la classe.
        /// </summary>
        public UserControlAttestationPapier_Mutuelle()
        {
            // Cette méthode permet d'initialiser le contrôle utilisateur.
            InitializeComponent();

            #region Initialisation do User Control

            // Initialisation des champs contrats du bénéficiaire.
            this.pictureBoxChambreParticuliere.Image = Properties.Resources.checkmarkNOK16.ToBitmap();
            // Every coverage row starts with the inactive image. InitializeContrats later sets the
            // real image and tooltip through SetState once a beneficiary is loaded.
            this.pictureBoxForfaitJournalier.Image = Properties.Resources.checkmarkNOK16.ToBitmap();
            this.pictureBoxFraisAccompagnement.Image = Properties.Resources.checkmarkNOK16.ToBitmap();
            this.pictureBoxHonoraires.Image = Properties.Resources.checkmarkNOK16.ToBitmap();
            this.pictureBoxHospitalisation.Image = Properties.Resources.checkmarkNOK16.ToBitmap();
            this.pictureBoxPharmacie.Image = Properties.Resources.checkmarkNOK16.ToBitmap();
            this.pictureBoxProtheseDentaire.Image = Properties.Resources.checkmarkNOK16.ToBitmap();
            this.pictureBoxTransport.Image = Properties.Resources.checkmarkNOK16.ToBitmap();

            #endregion Initialisation des UserControl

            #region Enregistrement des evenements des UC enfants

            // Edits made in the child identification control reach the parent only through this
            // subscription.
            userControlIdentificationMutuelle1.IsModifiedChanged += new EventHandler(userControlIdentificationMutuelle1_IsModifiedChanged);

            #endregion Enregistrement des evenements des UC enfants
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Only a change to true is passed up. When the child goes back to false, this control's
        /// flag is left as it is, so here the flag is cleared only by InitializeView or
        /// Enregistrer.
        /// </summary>
        private void userControlIdentificationMutuelle1_IsModifiedChanged(object sender, EventArgs e)
        {
            if (userControlIdentificationMutuelle1.IsModified) IsModified = true;
        }

        /// <summary>
        /// Permet d'initialiser les informations à afficher.
        /// </summary>
        /// <param name="beneficiaire">Bénéficiaire dont on souhaite afficher les données.</param>
        /// <param name="_saisieManuelle">Détermine s'il s'agit d'un bénéficiaire de recherche manuelle ou non.</param>
        /// <returns>True si l'initialisation s'est correctement, false si une erreur s'est produite.</returns>
        public bool InitializeView(Beneficiaire beneficiaire, bool _saisieManuelle)
        {
            // Any exception while filling the view ends in false. Fields and controls set before
            // the exception keep their new values, including currentBeneficiaire and
            // saisieManuelle.
            try
            {
                // On stocke les données du bénéficiaire en cours dans la variable de classe.
                this.currentBeneficiaire = beneficiaire;

                // On stocke l'information sur le type de recherche du bénéficiaire.
                this.saisieManuelle = _saisieManuelle;

                #region Identification

                // The identification fields are filled by the child control, which receives the
                // literal "Mutuelle", the same beneficiary and the manual-entry flag.
                userControlIdentificationMutuelle1.InitializeView("Mutuelle", currentBeneficiaire, _saisieManuelle, false);

                #endregion Identification

                #region Données supplémentaires

                // An empty stored code selects the "Non renseigné" item, and any other value is
                // passed to SelectedItem as it stands. For example, a stored "M : FNMF" selects
                // that entry. Each selection change fires DonneesSupplementaires_ValueChanged and
                // sets IsModified.
                comboBoxCodeAiguillageSTS.SelectedItem = currentBeneficiaire.BDD_IND_STS != string.Empty ? currentBeneficiaire.BDD_IND_STS : "Non renseigné";
                comboBoxTypeServicesAssocies.SelectedItem = currentBeneficiaire.BDD_TYP_SER != string.Empty ? currentBeneficiaire.BDD_TYP_SER : "Non renseigné";
                // Setting this text fires TextChanged, which also sets IsModified. That is one
                // reason the flag is cleared at the end of this method.
                this.textBoxServiceAssocie.Text = currentBeneficiaire.BDD_SER_ASS;
                comboBoxIndicateurTraitement.SelectedItem = this.currentBeneficiaire.BDD_IND_TRT != string.Empty ? this.currentBeneficiaire.BDD_IND_TRT : "Non renseigné";

                #endregion Données supplémentaires

                #region Contrats
                
                // The coverage rows are filled after the additional data. Their rate boxes also
                // fire change handlers, which the final reset of IsModified undoes.
                InitializeContrats();
                
                #endregion Contrats

                // Période de droits.
                textBoxDu.Text = this.currentBeneficiaire.BDD_DAMC_DEB_1;
                // Both dates are copied as raw text with no parsing. Their TextChanged handlers
                // mark the control as modified.
                textBoxAu.Text = this.currentBeneficiaire.BDD_DAMC_FIN_1;
                
                // Filling the controls has already set IsModified to true through their change
                // handlers. Resetting it here makes a freshly loaded view count as unchanged.
                IsModified = false;
                return true;
            }
            catch 
            {
                // The caller must check this result. A false return leaves the view partly filled.
                return false; 
            }
        }

        /// <summary>
        /// Covers eight rows. Index 1 to 8 maps to Honoraires, Pharmacie, Transport, Prothèse
        /// dentaire, Hospitalisation, Forfait journalier, Chambre particulière and Frais
        /// d'accompagnement, in the same order as the click handlers and Enregistrer. A row is
        /// active only when BDD_GAR_EFF_n equals AccesKitInteg.TRUE, so FALSE, an empty string or
        /// any other value shows it inactive.
        /// </summary>
        private void InitializeContrats()
        {
            SetState(
                this.pictureBoxHonoraires, this.labelHonoraires, this.textBoxHonorairesTaux, this.labelHonorairesPourcentage,
                this.currentBeneficiaire.BDD_GAR_EFF_1 == AccesKitInteg.TRUE);

            // The rate is loaded whether or not the row is active, so a disabled box can still
            // show a stored rate such as "80". Setting the text runs Taux_TextChanged on it.
            this.textBoxHonorairesTaux.Text = this.currentBeneficiaire.BDD_TAUX_GAR_EFF_1;

            SetState(
                this.pictureBoxPharmacie, this.labelPharmacie, this.textBoxPharmacieTaux, this.labelPharmaciePourcentage,
                this.currentBeneficiaire.BDD_GAR_EFF_2 == AccesKitInteg.TRUE);

            this.textBoxPharmacieTaux.Text = this.currentBeneficiaire.BDD_TAUX_GAR_EFF_2;

            SetState(
                this.pictureBoxTransport, this.labelTransport, this.textBoxTransportTaux, this.labelTransportPourcentage,
                this.currentBeneficiaire.BDD_GAR_EFF_3 == AccesKitInteg.TRUE);

            this.textBoxTransportTaux.Text = this.currentBeneficiaire.BDD_TAUX_GAR_EFF_3;

            SetState(
                this.pictureBoxProtheseDentaire, this.labelProtheseDentaire, this.textBoxProtheseDentaireTaux, this.labelProtheseDentairePourcentage,
                this.currentBeneficiaire.BDD_GAR_EFF_4 == AccesKitInteg.TRUE);

            this.textBoxProtheseDentaireTaux.Text = this.currentBeneficiaire.BDD_TAUX_GAR_EFF_4;

            SetState(
                this.pictureBoxHospitalisation, this.labelHospitalisation, this.textBoxHospitalisationTaux, this.labelHospitalisationPourcentage,
                this.currentBeneficiaire.BDD_GAR_EFF_5 == AccesKitInteg.TRUE);

            this.textBoxHospitalisationTaux.Text = this.currentBeneficiaire.BDD_TAUX_GAR_EFF_5;

            SetState(
                this.pictureBoxForfaitJournalier, this.labelForfaitJournalier, this.textBoxForfaitJournalierTaux, this.labelForfaitJournalierPourcentage,
                this.currentBeneficiaire.BDD_GAR_EFF_6 == AccesKitInteg.TRUE);

            this.textBoxForfaitJournalierTaux.Text = this.currentBeneficiaire.BDD_TAUX_GAR_EFF_6;

            SetState(
                this.pictureBoxChambreParticuliere, this.labelChambreParticuliere, this.textBoxChambreParticuliereTaux, this.labelChambrePartiulierePourcentage,
                this.currentBeneficiaire.BDD_GAR_EFF_7 == AccesKitInteg.TRUE);
            
            this.textBoxChambreParticuliereTaux.Text = this.currentBeneficiaire.BDD_TAUX_GAR_EFF_7;

            SetState(
                this.pictureBoxFraisAccompagnement, this.labelFraisDAccompagnement, this.textBoxFraisAccompagnementTaux, this.labelFraisAccompagnementPourcentage,
                this.currentBeneficiaire.BDD_GAR_EFF_8 == AccesKitInteg.TRUE);
            
            this.textBoxFraisAccompagnementTaux.Text = this.currentBeneficiaire.BDD_TAUX_GAR_EFF_8;
        }

        // Changements d'états des contrats (actifs faux/vrai) lorsque l'on clique dessus.

        private string SwitchState(PictureBox icone, Label nom, TextBox taux, Label pourcentage, string GAR_EFF_X)
        {
            // The control is marked modified before any toggling, so each click counts as an edit.
            this.IsModified = true;

            // Only AccesKitInteg.TRUE turns into FALSE. Any other value, including the empty
            // string left by the delete button, turns into TRUE. So a cleared row becomes active
            // on its first click.
            if (GAR_EFF_X == AccesKitInteg.TRUE)
            {
                this.SetState(icone, nom, taux, pourcentage, false);
                return AccesKitInteg.FALSE;
            }
            this.SetState(icone, nom, taux, pourcentage, true);
            return AccesKitInteg.TRUE;
        }

        /// <summary>
        /// Draws one coverage row: the icon image and tooltip, and the Enabled state of the name
        /// label, rate box and percent label. The name label's Enabled value is what Enregistrer
        /// later reads as the contract state, so this method and the BDD_GAR_EFF_n field must be
        /// kept in step.
        /// </summary>
        private bool SetState(PictureBox icone, Label nom, TextBox taux, Label pourcentage, bool state)
        {
            // The tooltip text is rebuilt on each call and replaces any earlier tooltip on the
            // icon, so the hint always matches the current state.
            string tooltipContratActif = "Contrat effectif." + Environment.NewLine + "Cliquez pour désactiver.";
            string tooltipContratInactif = "Contrat inactif." + Environment.NewLine + "Cliquez pour activer.";
            if (state) // Le contrat est actif
            {
                icone.Image = Properties.Resources.checkmarkOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(icone, tooltipContratActif);
            }
            else // Le contrat n'est pas actif
            {
                icone.Image = Properties.Resources.checkmarkNOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(icone, tooltipContratInactif);
            }
            // Enregistrer reads this Enabled flag to decide TRUE or FALSE, so any other code that
            // changes it changes what is saved.
            nom.Enabled = state;
            // A disabled rate box cannot be edited, so a rate can be typed only while its contract
            // is active.
            taux.Enabled = state;
            pourcentage.Enabled = state;

            return state;
        }

        /// <summary>
        /// Both the icon and the name label are wired to this handler. A disabled Label does not
        /// raise Click, so an inactive row can be turned on only through its icon.
        /// </summary>
        private void Honoraires_Click(object sender, EventArgs e)
        {
            // The toggled value is written straight into currentBeneficiaire, before Enregistrer
            // runs. The in-memory beneficiary changes even if the user never saves.
            this.currentBeneficiaire.BDD_GAR_EFF_1 = SwitchState(this.pictureBoxHonoraires, this.labelHonoraires, this.textBoxHonorairesTaux, this.labelHonorairesPourcentage, this.currentBeneficiaire.BDD_GAR_EFF_1);
        }

        private void Pharmacie_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.BDD_GAR_EFF_2 = SwitchState(this.pictureBoxPharmacie, this.labelPharmacie, this.textBoxPharmacieTaux, this.labelPharmaciePourcentage, this.currentBeneficiaire.BDD_GAR_EFF_2);
        }

        private void Transport_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.BDD_GAR_EFF_3 = SwitchState(this.pictureBoxTransport, this.labelTransport, this.textBoxTransportTaux, this.labelTransportPourcentage, this.currentBeneficiaire.BDD_GAR_EFF_3);
        }

        private void ProtheseDentaire_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.BDD_GAR_EFF_4 = SwitchState(this.pictureBoxProtheseDentaire, this.labelProtheseDentaire, this.textBoxProtheseDentaireTaux, this.labelProtheseDentairePourcentage, this.currentBeneficiaire.BDD_GAR_EFF_4);
        }

        private void Hospitalisation_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.BDD_GAR_EFF_5 = SwitchState(this.pictureBoxHospitalisation, this.labelHospitalisation, this.textBoxHospitalisationTaux, this.labelHospitalisationPourcentage, this.currentBeneficiaire.BDD_GAR_EFF_5);
        }

        private void ForfaitJournalier_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.BDD_GAR_EFF_6 = SwitchState(this.pictureBoxForfaitJournalier, this.labelForfaitJournalier, this.textBoxForfaitJournalierTaux, this.labelForfaitJournalierPourcentage, this.currentBeneficiaire.BDD_GAR_EFF_6);
        }

        private void ChambreParticuliere_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.BDD_GAR_EFF_7 = SwitchState(this.pictureBoxChambreParticuliere, this.labelChambreParticuliere, this.textBoxChambreParticuliereTaux, this.labelChambrePartiulierePourcentage, this.currentBeneficiaire.BDD_GAR_EFF_7);
        }

        private void FraisDAccompagnement_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.BDD_GAR_EFF_8 = SwitchState(this.pictureBoxFraisAccompagnement, this.labelFraisDAccompagnement, this.textBoxFraisAccompagnementTaux, this.labelFraisAccompagnementPourcentage, this.currentBeneficiaire.BDD_GAR_EFF_8);
        }

        /// <summary>
        /// Button2 is the default, so pressing Enter on the confirmation answers No and nothing is
        /// cleared.
        /// </summary>
        private void buttonSupprimer_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Voulez-vous vraiment supprimer les données de l'attestation papier de ce bénéficiaire ?", "ConsulteurPdT - Supression de l'attestation papier", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The blanked fields include identification data shown by the child control, such
                // as BDD_NUM_AMC_MUT and BDD_ADH_NUM, as well as the dates, the eight coverage
                // flags and rates, and the additional data.
                this.currentBeneficiaire.BDD_NUM_AMC_MUT = string.Empty;
                this.currentBeneficiaire.BDD_DAMC_DEB_1 = string.Empty;
                this.currentBeneficiaire.BDD_DAMC_FIN_1 = string.Empty;
                this.currentBeneficiaire.BDD_GAR_EFF_1 = string.Empty;
                this.currentBeneficiaire.BDD_GAR_EFF_2 = string.Empty;
                this.currentBeneficiaire.BDD_GAR_EFF_3 = string.Empty;
                this.currentBeneficiaire.BDD_GAR_EFF_4 = string.Empty;
                this.currentBeneficiaire.BDD_GAR_EFF_5 = string.Empty;
                this.currentBeneficiaire.BDD_GAR_EFF_6 = string.Empty;
                this.currentBeneficiaire.BDD_GAR_EFF_7 = string.Empty;
                this.currentBeneficiaire.BDD_GAR_EFF_8 = string.Empty;
                this.currentBeneficiaire.BDD_TAUX_GAR_EFF_1 = string.Empty;
                this.currentBeneficiaire.BDD_TAUX_GAR_EFF_2 = string.Empty;
                this.currentBeneficiaire.BDD_TAUX_GAR_EFF_3 = string.Empty;
                this.currentBeneficiaire.BDD_TAUX_GAR_EFF_4 = string.Empty;
                this.currentBeneficiaire.BDD_TAUX_GAR_EFF_5 = string.Empty;
                this.currentBeneficiaire.BDD_TAUX_GAR_EFF_6 = string.Empty;
                this.currentBeneficiaire.BDD_TAUX_GAR_EFF_7 = string.Empty;
                this.currentBeneficiaire.BDD_TAUX_GAR_EFF_8 = string.Empty;
                this.currentBeneficiaire.BDD_IND_STS = string.Empty;
                this.currentBeneficiaire.BDD_IND_TRT = string.Empty;
                this.currentBeneficiaire.BDD_SER_ASS = string.Empty;
                this.currentBeneficiaire.BDD_TYP_SER = string.Empty;
                this.currentBeneficiaire.BDD_ADH_NUM = string.Empty;
                this.currentBeneficiaire.BDD_CPL_EDI = string.Empty;
                this.currentBeneficiaire.BDD_IDT_HOT = string.Empty;
                this.currentBeneficiaire.BDD_NOM_DOM = string.Empty;
                this.currentBeneficiaire.BDD_ROU_FLX = string.Empty;

                // Reloading from the blanked beneficiary shows every coverage row as inactive,
                // every combo on "Non renseigné" and empty text boxes. It also resets IsModified
                // to false.
                this.InitializeView(this.currentBeneficiaire, this.saisieManuelle);

                // This must come after InitializeView, which has just cleared the flag. Without
                // it, the deletion would look like an unchanged view even though the beneficiary
                // was blanked.
                this.IsModified = true;
            }
        }
        #endregion Methods

        #region Events Handlers

        /// <summary>
        /// Shared by all eight rate boxes, so sender identifies the box. The designer limits each
        /// box to three characters, for example "100". Saisie.ValiderNombreEntier receives that box
        /// before the control is marked modified.
        /// </summary>
        private void Taux_TextChanged(object sender, EventArgs e)
        {
            Saisie.ValiderNombreEntier(sender as TextBox);
            this.IsModified = true;
        }

        /// <summary>
        /// Shared by the three combos and the associated-service text box. It only records that
        /// something changed.
        /// </summary>
        private void DonneesSupplementaires_ValueChanged(object sender, EventArgs e)
        {
            this.IsModified = true;
        }

        #endregion Events Handlers

        #region methode enregistrement

        /// <summary>
        /// Permet d'enregistrer les métadonnées du bénéficiaire qui sont visibles dans l'onglet "Attestation d'assurance complémentaire" de la fiche administrative.
        /// </summary>
        /// <param name="benefAModifier">Bénéficiaire dont on souhaite enregistrer les données.</param>
        /// <returns>True si l'enregistrement s'est bien passé, false s'il y a eu une erreur.</returns>
        public bool Enregistrer(ref Beneficiaire benefAModifier)
        {
            // Values are copied into benefAModifier, which may not be currentBeneficiaire. If an
            // exception occurs, the method returns false with IsModified unchanged, and fields
            // already copied stay copied.
            try
            {
                // Identification.
                userControlIdentificationMutuelle1.Enregistrer(ref benefAModifier);

                #region Période de droits

                // Pour la période de droits, on n'enregistre que les données saisie dans le champ.
                benefAModifier.BDD_DAMC_DEB_1 = this.textBoxDu.Text;
                // Pour la période de droits, on n'enregistre que les données saisie dans le champ.
                benefAModifier.BDD_DAMC_FIN_1 = this.textBoxAu.Text;

                #endregion Période de droits

                #region Contrats

                // Contrat Honoraires.
                benefAModifier.BDD_GAR_EFF_1 = this.labelHonoraires.Enabled ? AccesKitInteg.TRUE : AccesKitInteg.FALSE;
                // Contrat Pharmacie.
                benefAModifier.BDD_GAR_EFF_2 = this.labelPharmacie.Enabled ? AccesKitInteg.TRUE : AccesKitInteg.FALSE;
                // Contrat Transport.
                benefAModifier.BDD_GAR_EFF_3 = this.labelTransport.Enabled ? AccesKitInteg.TRUE : AccesKitInteg.FALSE;
                // Contrat Prothèse dentaire.
                benefAModifier.BDD_GAR_EFF_4 = this.labelProtheseDentaire.Enabled ? AccesKitInteg.TRUE : AccesKitInteg.FALSE;
                // Contrat Hospitalisation.
                benefAModifier.BDD_GAR_EFF_5 = this.labelHospitalisation.Enabled ? AccesKitInteg.TRUE : AccesKitInteg.FALSE;
                // Contrat Forfait jorunalier.
                benefAModifier.BDD_GAR_EFF_6 = this.labelForfaitJournalier.Enabled ? AccesKitInteg.TRUE : AccesKitInteg.FALSE;
                // Contrat Chambre particulière.
                benefAModifier.BDD_GAR_EFF_7 = this.labelChambreParticuliere.Enabled ? AccesKitInteg.TRUE : AccesKitInteg.FALSE;
                // Contrat Frais d'accompagnement.
                benefAModifier.BDD_GAR_EFF_8 = this.labelFraisDAccompagnement.Enabled ? AccesKitInteg.TRUE : AccesKitInteg.FALSE;

                // Contrat Honoraires.
                benefAModifier.BDD_TAUX_GAR_EFF_1 = this.textBoxHonorairesTaux.Text;
                // Contrat Pharmacie.
                benefAModifier.BDD_TAUX_GAR_EFF_2 = this.textBoxPharmacieTaux.Text;
                // Contrat Transport.
                benefAModifier.BDD_TAUX_GAR_EFF_3 = this.textBoxTransportTaux.Text;
                // Contrat Prothèse dentaire.
                benefAModifier.BDD_TAUX_GAR_EFF_4 = this.textBoxProtheseDentaireTaux.Text;
                // Contrat Hospitalisation.
                benefAModifier.BDD_TAUX_GAR_EFF_5 = this.textBoxHospitalisationTaux.Text;
                // Contrat Forfait jorunalier.
                benefAModifier.BDD_TAUX_GAR_EFF_6 = this.textBoxForfaitJournalierTaux.Text;
                // Contrat Chambre particulière.
                benefAModifier.BDD_TAUX_GAR_EFF_7 = this.textBoxChambreParticuliereTaux.Text;
                // Contrat Frais d'accompagnement.
                benefAModifier.BDD_TAUX_GAR_EFF_8 = this.textBoxFraisAccompagnementTaux.Text;

                #endregion Contrats

                #region Données supplémentaires.

                // Code aiguillage STS.
                benefAModifier.BDD_IND_STS = comboBoxCodeAiguillageSTS.Text;
                // Indicateur de traitement.
                benefAModifier.BDD_IND_TRT = comboBoxIndicateurTraitement.Text;
                // Service associé.
                benefAModifier.BDD_SER_ASS = Saisie.SaisieProtegee(this.textBoxServiceAssocie.Text);
                // Type de services associés.
                benefAModifier.BDD_TYP_SER = comboBoxTypeServicesAssocies.Text;

                #endregion Données supplémentaires

                // The flag is cleared only after every field has been copied, so a failed save
                // still counts as modified.
                this.IsModified = false;

                return true;
            }
            catch 
            {
                return false; 
            }

        }
        #endregion methode enregistrement

        /// <summary>
        /// The start date has no format check here. Its text is saved exactly as typed in
        /// BDD_DAMC_DEB_1, up to ten characters.
        /// </summary>
        private void textBoxDu_TextChanged(object sender, EventArgs e)
        {
            this.IsModified = true;
        }

        /// <summary>
        /// The end date is treated like the start date and saved in BDD_DAMC_FIN_1.
        /// </summary>
        private void textBoxAu_TextChanged(object sender, EventArgs e)
        {
            this.IsModified = true;
        }
    }


}
