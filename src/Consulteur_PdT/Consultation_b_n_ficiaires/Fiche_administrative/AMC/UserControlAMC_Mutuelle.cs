namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Contrôle utilisateur pour l'affichage de l'AMC CMU et Mutuelle de la fiche administrative 
    /// </summary>
    public partial class UserControlAMC_Mutuelle : UserControl
    {
        /// <summary>
        /// Stays null until InitializeView runs. InitializeContrats and every click handler
        /// dereference it, so InitializeView must come first.
        /// </summary>
        private Beneficiaire currentBeneficiaire = null;
        private bool saisieManuelle = false;
        private bool isModified = false;

        /// <summary>
        /// Tooltip texts for an item's icon. SwitchState and InitializeContrats must use the same
        /// strings so the tooltip matches the icon after a toggle.
        /// </summary>
        private const string contratEffectif = "Contrat effectif";
        private const string contratInactif = "Contrat inactif";

        public event EventHandler IsModifiedChanged = null;

        public bool IsModified
        {
            get
            {
                return this.isModified;
            }
            set
            {
                // The event fires only on a real change of value, so repeated assignments of true
                // raise it once until the flag is cleared again.
                if (value != this.isModified)
                {
                    this.isModified = value;
                    // Raised with no null check, so a handler must be attached before IsModified
                    // first changes, including the reset at the end of InitializeView.
                    IsModifiedChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Constructeur du control utilisateur AMC_Mutuelle
        /// </summary>
        public UserControlAMC_Mutuelle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialise l’ensemble des données administratives liées à l'AMC de type CMU et Mutuelle
        /// </summary>
        /// <param name="beneficiaire"></param>
        /// <param name="_saisieManuelle"></param>
        public void InitializeView(Beneficiaire beneficiaire, bool _saisieManuelle)
        {
            this.currentBeneficiaire = beneficiaire;
            this.saisieManuelle = _saisieManuelle;

            if (this.saisieManuelle)
            {
                // Changing ReadOnly raises ReadOnlyChanged, which switches each box to the I-beam
                // cursor. The designer starts all four boxes read-only with the default cursor.
                textBoxCodeAiguillageSTS.ReadOnly = false;
                textBoxTypeServicesAssocies.ReadOnly = false;
                textBoxServiceAssocie.ReadOnly = false;
                textBoxIndicateurTraitement.ReadOnly = false;

                // The hand cursor marks the items as clickable. In automatic mode the cursor stays
                // default, and clicks have no effect through SwitchState.
                pictureBoxHonoraires.Cursor = Cursors.Hand;
                labelHonoraires.Cursor = Cursors.Hand;
                pictureBoxPharmacie.Cursor = Cursors.Hand;
                labelPharmacie.Cursor = Cursors.Hand;
                pictureBoxTransport.Cursor = Cursors.Hand;
                labelTransport.Cursor = Cursors.Hand;
                pictureBoxProtheseDentaire.Cursor = Cursors.Hand;
                labelProtheseDentaire.Cursor = Cursors.Hand;
                pictureBoxHospitalisation.Cursor = Cursors.Hand;
                labelHospitalisation.Cursor = Cursors.Hand;
                pictureBoxForfaitJournalier.Cursor = Cursors.Hand;
                labelForfaitJournalier.Cursor = Cursors.Hand;
                pictureBoxChambreParticuliere.Cursor = Cursors.Hand;
                labelChambreParticuliere.Cursor = Cursors.Hand;
                pictureBoxFraisAccompagnement.Cursor = Cursors.Hand;
                labelFraisDAccompagnement.Cursor = Cursors.Hand;
            }

            InitializeDonneesSupplementaires();
            InitializeContrats();

            // The identification control receives the caller's _saisieManuelle argument. It holds
            // the same value as this.saisieManuelle, which was assigned just above.
            this.userControlIdentificationMutuelle.InitializeView("Identification mutuelle", this.currentBeneficiaire, _saisieManuelle, true);
            this.userControlPeriodeDeDroitsCMU.InitializeView(TypeDroits.CMU, this.currentBeneficiaire, this.saisieManuelle);
            this.userControlPeriodeDeDroitsMutuelle.InitializeView(TypeDroits.Mutuelle, this.currentBeneficiaire, this.saisieManuelle);

            // Reset last. Loading text above fires TextChanged, and the child controls can raise
            // IsModifiedChanged while they initialize. Both set IsModified to true, so without
            // this reset a freshly loaded record would look edited.
            this.IsModified = false;
        }

        /// <summary>
        /// Initialise les picturebox et labels des différents contrats associés à une AMC de type mutuelle
        /// </summary>
        private void InitializeContrats()
        {
            // On cache le groupbox si l'assuré n'a pas de contrat en saisie automatique
            // on rappelle que les contrats sont enregistré en CC (code contrat)
            if ((this.currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC == string.Empty) && (!this.saisieManuelle))
            {
                this.groupBoxContrats.Visible = false;
                return;
            }

            #region Affichage contrats

            // Only an exact match with AccesKitInteg.TRUE counts as active. Any other value,
            // including an empty string, shows the inactive icon and leaves the label disabled as
            // set in the designer.
            if (this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_1 == KitIntegrateur.AccesKitInteg.TRUE)
            {
                this.labelHonoraires.Enabled = true;
                this.pictureBoxHonoraires.Image = Consulteur_PdT.Properties.Resources.checkmarkOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxHonoraires, contratEffectif);
            }
            else
            {
                this.pictureBoxHonoraires.Image = Consulteur_PdT.Properties.Resources.checkmarkNOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxHonoraires, contratInactif);
            }

            if (this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_2 == KitIntegrateur.AccesKitInteg.TRUE)
            {
                this.labelPharmacie.Enabled = true;
                this.pictureBoxPharmacie.Image = Consulteur_PdT.Properties.Resources.checkmarkOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxPharmacie, contratEffectif);
            }
            else
            {
                this.pictureBoxPharmacie.Image = Consulteur_PdT.Properties.Resources.checkmarkNOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxPharmacie, contratInactif);
            }

            if (this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_3 == KitIntegrateur.AccesKitInteg.TRUE)
            {
                this.labelTransport.Enabled = true;
                this.pictureBoxTransport.Image = Consulteur_PdT.Properties.Resources.checkmarkOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxTransport, contratEffectif);
            }
            else
            {
                this.pictureBoxTransport.Image = Consulteur_PdT.Properties.Resources.checkmarkNOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxTransport, contratInactif);
            }

            if (this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_4 == KitIntegrateur.AccesKitInteg.TRUE)
            {
                this.labelProtheseDentaire.Enabled = true;
                this.pictureBoxProtheseDentaire.Image = Consulteur_PdT.Properties.Resources.checkmarkOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxProtheseDentaire, contratEffectif);
            }
            else
            {
                this.pictureBoxProtheseDentaire.Image = Consulteur_PdT.Properties.Resources.checkmarkNOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxProtheseDentaire, contratInactif);
            }

            if (this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_5 == KitIntegrateur.AccesKitInteg.TRUE)
            {
                this.labelHospitalisation.Enabled = true;
                this.pictureBoxHospitalisation.Image = Consulteur_PdT.Properties.Resources.checkmarkOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxHospitalisation, contratEffectif);
            }
            else
            {
                this.pictureBoxHospitalisation.Image = Consulteur_PdT.Properties.Resources.checkmarkNOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxHospitalisation, contratInactif);
            }

            if (this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_6 == KitIntegrateur.AccesKitInteg.TRUE)
            {
                this.labelForfaitJournalier.Enabled = true;
                this.pictureBoxForfaitJournalier.Image = Consulteur_PdT.Properties.Resources.checkmarkOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxForfaitJournalier, contratEffectif);
            }
            else
            {
                this.pictureBoxForfaitJournalier.Image = Consulteur_PdT.Properties.Resources.checkmarkNOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxForfaitJournalier, contratInactif);
            }

            if (this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_7 == KitIntegrateur.AccesKitInteg.TRUE)
            {
                this.labelChambreParticuliere.Enabled = true;
                this.pictureBoxChambreParticuliere.Image = Consulteur_PdT.Properties.Resources.checkmarkOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxChambreParticuliere, contratEffectif);
            }
            else
            {
                this.pictureBoxChambreParticuliere.Image = Consulteur_PdT.Properties.Resources.checkmarkNOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxChambreParticuliere, contratInactif);
            }

            if (this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_8 == KitIntegrateur.AccesKitInteg.TRUE)
            {
                this.labelFraisDAccompagnement.Enabled = true;
                this.pictureBoxFraisAccompagnement.Image = Consulteur_PdT.Properties.Resources.checkmarkOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxFraisAccompagnement, contratEffectif);
            }
            else
            {
                this.pictureBoxFraisAccompagnement.Image = Consulteur_PdT.Properties.Resources.checkmarkNOK16.ToBitmap();
                this.toolTipInfo.SetToolTip(this.pictureBoxFraisAccompagnement, contratInactif);
            }
            #endregion
        }

        /// <summary>
        /// Initialise les données supplémentaires de l'AMC de type mutuelle
        /// </summary>
        private void InitializeDonneesSupplementaires()
        {
            #region Données supplémentaires
            // Loaded before InitializeContrats and the child controls. The TextChanged events
            // raised here are cancelled by the reset at the end of InitializeView.
            this.textBoxCodeAiguillageSTS.Text = this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_STS;
            this.textBoxTypeServicesAssocies.Text = this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.TYP_SER;
            this.textBoxServiceAssocie.Text = this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.SER_ASS;
            this.textBoxIndicateurTraitement.Text = this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.IND_TRT;
            #endregion
        }

        /// <summary>
        /// Permet de changer l'icône et le statut du label associé au contrat
        /// </summary>
        /// <param name="label">Label associé au contrat de l'AMC Mutuelle</param>
        /// <param name="pictureBox">PictureBox associé au contrat de l'AMC Mutuelle</param>
        /// <param name="GAR_EFF_X">Statut du contrat de l'AMC mutuelle</param>
        /// <returns>L'indicateur de statut du contrat modifié (TRUE ou FALSE)</returns>
        private string SwitchState(Label label, PictureBox pictureBox, string GAR_EFF_X)
        {
            if (this.saisieManuelle)
            {
                // The record is marked modified before the flip, on every click in manual mode.
                // Toggling an item twice still leaves IsModified true.
                this.IsModified = true;

                // The label's Enabled flag is the only record of each coverage item's state. It is
                // read here to decide the flip and read again by Enregistrer to write GAR_EFF_1 to
                // GAR_EFF_8. Changing Enabled anywhere else changes what gets saved.
                if (label.Enabled)
                {
                    pictureBox.Image = Consulteur_PdT.Properties.Resources.checkmarkNOK16.ToBitmap();
                    label.Enabled = false;
                    this.toolTipInfo.SetToolTip(pictureBox, contratInactif);
                    return KitIntegrateur.AccesKitInteg.FALSE;
                }
                else
                {
                    pictureBox.Image = Consulteur_PdT.Properties.Resources.checkmarkOK16.ToBitmap();
                    label.Enabled = true;
                    this.toolTipInfo.SetToolTip(pictureBox, contratEffectif);
                    return KitIntegrateur.AccesKitInteg.TRUE;
                }
            }
            // Outside manual mode the stored value comes back unchanged, so the click handlers
            // write back the same value and a click has no effect.
            return GAR_EFF_X;
        }

        /// <summary>
        /// Permet d'actualiser l'état du label et le statut du contrat mutuelle de l'assuré
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Honoraires_Click(object sender, EventArgs e)
        {
            // The result is written straight into the beneficiary passed to InitializeView. In
            // manual mode a toggle therefore changes that object at once, not only when
            // Enregistrer runs.
            this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_1 = SwitchState(this.labelHonoraires, this.pictureBoxHonoraires, this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_1);
        }

        /// <summary>
        /// Permet d'actualiser l'état du label et le statut du contrat mutuelle de l'assuré
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pharmacie_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_2 = SwitchState(this.labelPharmacie, this.pictureBoxPharmacie, this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_2);
        }

        /// <summary>
        ///  Permet d'actualiser l'état du label et le statut du contrat mutuelle de l'assuré
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Transport_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_3 = SwitchState(this.labelTransport, this.pictureBoxTransport, this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_3);            
        }

        /// <summary>
        /// Permet d'actualiser l'état du label et le statut du contrat mutuelle de l'assuré
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProtheseDentaire_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_4 = SwitchState(this.labelProtheseDentaire, this.pictureBoxProtheseDentaire, this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_4);
        }

        /// <summary>
        /// Permet d'actualiser l'état du label et le statut du contrat mutuelle de l'assuré
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Hospitalisation_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_5 = SwitchState(this.labelHospitalisation, this.pictureBoxHospitalisation, this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_5);            
        }

        /// <summary>
        /// Permet d'actualiser l'état du label et le statut du contrat mutuelle de l'assuré
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForfaitJournalier_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_6 = SwitchState(this.labelForfaitJournalier, this.pictureBoxForfaitJournalier, this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_6);
        }

        /// <summary>
        /// Permet d'actualiser l'état du label et le statut du contrat mutuelle de l'assuré
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChambreParticuliere_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_7 = SwitchState(this.labelChambreParticuliere, this.pictureBoxChambreParticuliere, this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_7);
        }

        /// <summary>
        /// Permet d'actualiser l'état du label et le statut du contrat mutuelle de l'assuré
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FraisDAccompagnement_Click(object sender, EventArgs e)
        {
            this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_8 = SwitchState(this.labelFraisDAccompagnement, this.pictureBoxFraisAccompagnement, this.currentBeneficiaire.DonneesProtegees.DonneesConfidentielles.GAR_EFF_8);
        }

        /// <summary>
        /// Permet d'enregistrer les modifications apportées aux données administratives associées à l'AMC de type Mutuelle
        /// </summary>
        /// <param name="benefAModifier"></param>
        /// <returns></returns>
        public bool Enregistrer(ref Beneficiaire benefAModifier)
        {
            try
            {
                // The identification block is saved only in manual entry. The two rights periods,
                // the four text fields and the eight items are written in both modes.
                if (this.saisieManuelle)
                {
                    userControlIdentificationMutuelle.Enregistrer(ref benefAModifier);
                }

                this.userControlPeriodeDeDroitsMutuelle.Enregistrer(ref benefAModifier);
                this.userControlPeriodeDeDroitsCMU.Enregistrer(ref benefAModifier);

                benefAModifier.DonneesProtegees.DonneesConfidentielles.IND_STS = Validation.Saisie.SaisieProtegee(this.textBoxCodeAiguillageSTS.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.IND_TRT = Validation.Saisie.SaisieProtegee(this.textBoxIndicateurTraitement.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.SER_ASS = Validation.Saisie.SaisieProtegee(this.textBoxServiceAssocie.Text);
                benefAModifier.DonneesProtegees.DonneesConfidentielles.TYP_SER = Validation.Saisie.SaisieProtegee(this.textBoxTypeServicesAssocies.Text);
                // The item flags are rebuilt from the labels, not taken from the beneficiary
                // fields. Only AccesKitInteg.TRUE or AccesKitInteg.FALSE is ever stored here.
                benefAModifier.DonneesProtegees.DonneesConfidentielles.GAR_EFF_1 = this.labelHonoraires.Enabled ? KitIntegrateur.AccesKitInteg.TRUE : KitIntegrateur.AccesKitInteg.FALSE;
                benefAModifier.DonneesProtegees.DonneesConfidentielles.GAR_EFF_2 = this.labelPharmacie.Enabled ? KitIntegrateur.AccesKitInteg.TRUE : KitIntegrateur.AccesKitInteg.FALSE;
                benefAModifier.DonneesProtegees.DonneesConfidentielles.GAR_EFF_3 = this.labelTransport.Enabled ? KitIntegrateur.AccesKitInteg.TRUE : KitIntegrateur.AccesKitInteg.FALSE;
                benefAModifier.DonneesProtegees.DonneesConfidentielles.GAR_EFF_4 = this.labelProtheseDentaire.Enabled ? KitIntegrateur.AccesKitInteg.TRUE : KitIntegrateur.AccesKitInteg.FALSE;
                benefAModifier.DonneesProtegees.DonneesConfidentielles.GAR_EFF_5 = this.labelHospitalisation.Enabled ? KitIntegrateur.AccesKitInteg.TRUE : KitIntegrateur.AccesKitInteg.FALSE;
                benefAModifier.DonneesProtegees.DonneesConfidentielles.GAR_EFF_6 = this.labelForfaitJournalier.Enabled ? KitIntegrateur.AccesKitInteg.TRUE : KitIntegrateur.AccesKitInteg.FALSE;
                benefAModifier.DonneesProtegees.DonneesConfidentielles.GAR_EFF_7 = this.labelChambreParticuliere.Enabled ? KitIntegrateur.AccesKitInteg.TRUE : KitIntegrateur.AccesKitInteg.FALSE;
                benefAModifier.DonneesProtegees.DonneesConfidentielles.GAR_EFF_8 = this.labelFraisDAccompagnement.Enabled ? KitIntegrateur.AccesKitInteg.TRUE : KitIntegrateur.AccesKitInteg.FALSE;
                
                // Cleared only after every field has been written, so a failed save leaves the
                // control still marked modified.
                this.IsModified = false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Lors du changement de statut de identification de l'AMC mutuelle on passe à l'état Modifié 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControlIdentificationMutuelle_IsModifiedChanged(object sender, EventArgs e)
        {
            this.IsModified = true;
        }

        /// <summary>
        /// Lors du changement de statut d'un des TextBox de l'AMC mutuelle on passe à l'état Modifié 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxCodeAiguillageSTS_TextChanged(object sender, EventArgs e)
        {
            // Shared by all four text boxes. It also fires when InitializeDonneesSupplementaires
            // sets Text in code, which is why InitializeView clears IsModified afterwards.
            this.IsModified = true;
        }

        /// <summary>
        /// Lors du changement de statut d'une des périodes de droits de l'AMC mutuelle on passe à l'état Modifié 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControlPeriodeDeDroitsCMU_IsModifiedChanged(object sender, EventArgs e)
        {
            // Shared by both rights-period controls, CMU and Mutuelle, despite its name. A change
            // in either one marks the whole control modified.
            this.IsModified = true;
        }

        /// <summary>
        /// Suppresion de l'événement déclenché lors de l'appuie sur le bouton Enter du clavier
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxIndicateurTraitement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress stops Enter from inserting a line break in this multiline box,
                // so the field can only hold what fits its MaxLength of 112 without newlines.
                e.SuppressKeyPress = true; 
                e.Handled = true;
            }
        }

        /// <summary>
        /// Permet de changer le curseur de la zone de texte
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxCodeAiguillageSTS_ReadOnlyChanged(object sender, EventArgs e)
        {
            // Shared by the four text boxes, so the sender is always one of them. The cursor
            // follows the read-only state: default when locked, I-beam when editable.
            TextBox textBox = sender as TextBox;

            if (textBox.ReadOnly)
                textBox.Cursor = Cursors.Default;
            else
                textBox.Cursor = Cursors.IBeam;
        }
    }
}
