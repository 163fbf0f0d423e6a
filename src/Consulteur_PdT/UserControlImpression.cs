/*
 * Shows the print options held in an AppConfig as checkboxes, plus an optional header text, and
 * writes the user's choices back. InitializeView copies config values into the controls, and
 * Sauver copies the control states back into the config. Both methods then clear IsModified. Every
 * change handler sets IsModified, whose setter raises IsModifiedChanged only when the flag
 * actually flips. Two section checkboxes, Bénéficiaire and Expérimentations Européennes, enable or
 * disable their sub-options, and the header checkbox toggles whether the header text is editable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Consulteur_PdT {
    public class UserControlImpression: UserControl {
        
        private IContainer components;
        
        private TextBox textBoxEnTete;
        
        private GroupBox groupBoxBeneficiaire;
        
        private GroupBox groupBoxAssure;
        
        private GroupBox groupBoxMedecin;
        
        private GroupBox groupBoxCaisse;
        
        private GroupBox groupBoxExpEuropeennes;
        
        private CheckBox checkBoxBeneficiaire;
        
        private CheckBox checkBoxAssure;
        
        private CheckBox checkBoxMedecin;
        
        private CheckBox checkBoxCaisse;
        
        private CheckBox checkBoxExpEuropeennes;
        
        private CheckBox checkBoxExpNiveauBeneficiaire;
        
        private CheckBox checkBoxExpNiveauFamille;
        
        private CheckBox checkBoxDonneesAdministratives;
        
        private CheckBox checkBoxCoordonneesBeneficiaireCarte;
        
        private CheckBox checkBoxCoordonneesBeneficiaireSaisies;
        
        private CheckBox checkBoxAccidentsDuTravail;
        
        private CheckBox checkBoxDonneesETM;
        
        private CheckBox checkBoxMutuelleEnCarte;
        
        private CheckBox checkBoxAttestationPapierMutuelle;
        
        private CheckBox checkBoxCoordonneesMutuellePapier;
        
        private CheckBox checkBoxCommentaires;
        
        private CheckBox checkBoxCoordonneesMutuelleEnCarte;
        
        private CheckBox checkBoxEnTete;
        
        /// <summary>
        /// Backing field for IsModified. It is true once any control has changed since the last
        /// InitializeView or Sauver.
        /// </summary>
        private bool isModified;

        /// <summary>
        /// The components container is disposed only on an explicit Dispose (disposing true), not
        /// during finalization.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Sub-option checkboxes start with Enabled = false, and the header box starts read-only;
        /// only the section and header handlers change this. Each section checkbox sits at (11, 0)
        /// with a transparent background and blank text, so its box fills the spaces that begin its
        /// group box caption.
        /// </summary>
        private void InitializeComponent() {
            this.textBoxEnTete = new TextBox();
            this.groupBoxBeneficiaire = new GroupBox();
            this.checkBoxCoordonneesMutuelleEnCarte = new CheckBox();
            this.checkBoxDonneesETM = new CheckBox();
            this.checkBoxMutuelleEnCarte = new CheckBox();
            this.checkBoxAttestationPapierMutuelle = new CheckBox();
            this.checkBoxCoordonneesMutuellePapier = new CheckBox();
            this.checkBoxCommentaires = new CheckBox();
            this.checkBoxAccidentsDuTravail = new CheckBox();
            this.checkBoxCoordonneesBeneficiaireSaisies = new CheckBox();
            this.checkBoxCoordonneesBeneficiaireCarte = new CheckBox();
            this.checkBoxDonneesAdministratives = new CheckBox();
            this.checkBoxBeneficiaire = new CheckBox();
            this.groupBoxAssure = new GroupBox();
            this.checkBoxAssure = new CheckBox();
            this.groupBoxMedecin = new GroupBox();
            this.checkBoxMedecin = new CheckBox();
            this.groupBoxCaisse = new GroupBox();
            this.checkBoxCaisse = new CheckBox();
            this.groupBoxExpEuropeennes = new GroupBox();
            this.checkBoxExpNiveauBeneficiaire = new CheckBox();
            this.checkBoxExpNiveauFamille = new CheckBox();
            this.checkBoxExpEuropeennes = new CheckBox();
            this.checkBoxEnTete = new CheckBox();
            this.groupBoxBeneficiaire.SuspendLayout();
            this.groupBoxAssure.SuspendLayout();
            this.groupBoxMedecin.SuspendLayout();
            this.groupBoxCaisse.SuspendLayout();
            this.groupBoxExpEuropeennes.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxEnTete
            // 
            this.textBoxEnTete.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.textBoxEnTete.Cursor = Cursors.Default;
            this.textBoxEnTete.Location = new Point(13, 26);
            this.textBoxEnTete.Multiline = true;
            this.textBoxEnTete.Name = "textBoxEnTete";
            this.textBoxEnTete.ReadOnly = true;
            this.textBoxEnTete.ScrollBars = ScrollBars.Vertical;
            this.textBoxEnTete.Size = new Size(729, 71);
            this.textBoxEnTete.TabIndex = 1;
            this.textBoxEnTete.ReadOnlyChanged += new EventHandler(this.textBoxEnTete_ReadOnlyChanged);
            this.textBoxEnTete.TextChanged += new EventHandler(this.textBoxEnTete_TextChanged);
            this.textBoxEnTete.KeyDown += new KeyEventHandler(this.textBoxEnTete_KeyDown);
            // 
            // groupBoxBeneficiaire
            // 
            this.groupBoxBeneficiaire.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxCoordonneesMutuelleEnCarte);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxDonneesETM);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxMutuelleEnCarte);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxAttestationPapierMutuelle);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxCoordonneesMutuellePapier);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxCommentaires);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxAccidentsDuTravail);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxCoordonneesBeneficiaireSaisies);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxCoordonneesBeneficiaireCarte);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxDonneesAdministratives);
            this.groupBoxBeneficiaire.Controls.Add(this.checkBoxBeneficiaire);
            this.groupBoxBeneficiaire.Location = new Point(13, 106);
            this.groupBoxBeneficiaire.Name = "groupBoxBeneficiaire";
            this.groupBoxBeneficiaire.Size = new Size(366, 250);
            this.groupBoxBeneficiaire.TabIndex = 2;
            this.groupBoxBeneficiaire.TabStop = false;
            this.groupBoxBeneficiaire.Text = "      Bénéficiaire";
            // 
            // checkBoxCoordonneesMutuelleEnCarte
            // 
            this.checkBoxCoordonneesMutuelleEnCarte.AutoSize = true;
            this.checkBoxCoordonneesMutuelleEnCarte.Enabled = false;
            this.checkBoxCoordonneesMutuelleEnCarte.Location = new Point(27, 157);
            this.checkBoxCoordonneesMutuelleEnCarte.Name = "checkBoxCoordonneesMutuelleEnCarte";
            this.checkBoxCoordonneesMutuelleEnCarte.Size = new Size(173, 17);
            this.checkBoxCoordonneesMutuelleEnCarte.TabIndex = 13;
            this.checkBoxCoordonneesMutuelleEnCarte.Text = "Coordonnées mutuelle en carte";
            this.checkBoxCoordonneesMutuelleEnCarte.UseVisualStyleBackColor = true;
            this.checkBoxCoordonneesMutuelleEnCarte.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxDonneesETM
            // 
            this.checkBoxDonneesETM.AutoSize = true;
            this.checkBoxDonneesETM.Enabled = false;
            this.checkBoxDonneesETM.Location = new Point(27, 111);
            this.checkBoxDonneesETM.Name = "checkBoxDonneesETM";
            this.checkBoxDonneesETM.Size = new Size(95, 17);
            this.checkBoxDonneesETM.TabIndex = 12;
            this.checkBoxDonneesETM.Text = "Données ETM";
            this.checkBoxDonneesETM.UseVisualStyleBackColor = true;
            this.checkBoxDonneesETM.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxMutuelleEnCarte
            // 
            this.checkBoxMutuelleEnCarte.AutoSize = true;
            this.checkBoxMutuelleEnCarte.Enabled = false;
            this.checkBoxMutuelleEnCarte.Location = new Point(27, 134);
            this.checkBoxMutuelleEnCarte.Name = "checkBoxMutuelleEnCarte";
            this.checkBoxMutuelleEnCarte.Size = new Size(108, 17);
            this.checkBoxMutuelleEnCarte.TabIndex = 11;
            this.checkBoxMutuelleEnCarte.Text = "Mutuelle en carte";
            this.checkBoxMutuelleEnCarte.UseVisualStyleBackColor = true;
            this.checkBoxMutuelleEnCarte.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxAttestationPapierMutuelle
            // 
            this.checkBoxAttestationPapierMutuelle.AutoSize = true;
            this.checkBoxAttestationPapierMutuelle.Enabled = false;
            this.checkBoxAttestationPapierMutuelle.Location = new Point(27, 180);
            this.checkBoxAttestationPapierMutuelle.Name = "checkBoxAttestationPapierMutuelle";
            this.checkBoxAttestationPapierMutuelle.Size = new Size(150, 17);
            this.checkBoxAttestationPapierMutuelle.TabIndex = 9;
            this.checkBoxAttestationPapierMutuelle.Text = "Attestation papier mutuelle";
            this.checkBoxAttestationPapierMutuelle.UseVisualStyleBackColor = true;
            this.checkBoxAttestationPapierMutuelle.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxCoordonneesMutuellePapier
            // 
            this.checkBoxCoordonneesMutuellePapier.AutoSize = true;
            this.checkBoxCoordonneesMutuellePapier.Enabled = false;
            this.checkBoxCoordonneesMutuellePapier.Location = new Point(27, 202);
            this.checkBoxCoordonneesMutuellePapier.Name = "checkBoxCoordonneesMutuellePapier";
            this.checkBoxCoordonneesMutuellePapier.Size = new Size(163, 17);
            this.checkBoxCoordonneesMutuellePapier.TabIndex = 8;
            this.checkBoxCoordonneesMutuellePapier.Text = "Coordonnées mutuelle papier";
            this.checkBoxCoordonneesMutuellePapier.UseVisualStyleBackColor = true;
            this.checkBoxCoordonneesMutuellePapier.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxCommentaires
            // 
            this.checkBoxCommentaires.AutoSize = true;
            this.checkBoxCommentaires.Enabled = false;
            this.checkBoxCommentaires.Location = new Point(27, 225);
            this.checkBoxCommentaires.Name = "checkBoxCommentaires";
            this.checkBoxCommentaires.Size = new Size(92, 17);
            this.checkBoxCommentaires.TabIndex = 7;
            this.checkBoxCommentaires.Text = "Commentaires";
            this.checkBoxCommentaires.UseVisualStyleBackColor = true;
            this.checkBoxCommentaires.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxAccidentsDuTravail
            // 
            this.checkBoxAccidentsDuTravail.AutoSize = true;
            this.checkBoxAccidentsDuTravail.Enabled = false;
            this.checkBoxAccidentsDuTravail.Location = new Point(27, 88);
            this.checkBoxAccidentsDuTravail.Name = "checkBoxAccidentsDuTravail";
            this.checkBoxAccidentsDuTravail.Size = new Size(119, 17);
            this.checkBoxAccidentsDuTravail.TabIndex = 6;
            this.checkBoxAccidentsDuTravail.Text = "Accidents du travail";
            this.checkBoxAccidentsDuTravail.UseVisualStyleBackColor = true;
            this.checkBoxAccidentsDuTravail.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxCoordonneesBeneficiaireSaisies
            // 
            this.checkBoxCoordonneesBeneficiaireSaisies.AutoSize = true;
            this.checkBoxCoordonneesBeneficiaireSaisies.Enabled = false;
            this.checkBoxCoordonneesBeneficiaireSaisies.Location = new Point(27, 65);
            this.checkBoxCoordonneesBeneficiaireSaisies.Name = "checkBoxCoordonneesBeneficiaireSaisies";
            this.checkBoxCoordonneesBeneficiaireSaisies.Size = new Size(180, 17);
            this.checkBoxCoordonneesBeneficiaireSaisies.TabIndex = 5;
            this.checkBoxCoordonneesBeneficiaireSaisies.Text = "Coordonnées bénéficiaire saisies";
            this.checkBoxCoordonneesBeneficiaireSaisies.UseVisualStyleBackColor = true;
            this.checkBoxCoordonneesBeneficiaireSaisies.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxCoordonneesBeneficiaireCarte
            // 
            this.checkBoxCoordonneesBeneficiaireCarte.AutoSize = true;
            this.checkBoxCoordonneesBeneficiaireCarte.Enabled = false;
            this.checkBoxCoordonneesBeneficiaireCarte.Location = new Point(27, 42);
            this.checkBoxCoordonneesBeneficiaireCarte.Name = "checkBoxCoordonneesBeneficiaireCarte";
            this.checkBoxCoordonneesBeneficiaireCarte.Size = new Size(188, 17);
            this.checkBoxCoordonneesBeneficiaireCarte.TabIndex = 4;
            this.checkBoxCoordonneesBeneficiaireCarte.Text = "Coordonnées bénéficiaire en carte";
            this.checkBoxCoordonneesBeneficiaireCarte.UseVisualStyleBackColor = true;
            this.checkBoxCoordonneesBeneficiaireCarte.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxDonneesAdministratives
            // 
            this.checkBoxDonneesAdministratives.AutoSize = true;
            this.checkBoxDonneesAdministratives.Enabled = false;
            this.checkBoxDonneesAdministratives.Location = new Point(27, 19);
            this.checkBoxDonneesAdministratives.Name = "checkBoxDonneesAdministratives";
            this.checkBoxDonneesAdministratives.Size = new Size(141, 17);
            this.checkBoxDonneesAdministratives.TabIndex = 3;
            this.checkBoxDonneesAdministratives.Text = "Données administratives";
            this.checkBoxDonneesAdministratives.UseVisualStyleBackColor = true;
            this.checkBoxDonneesAdministratives.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxBeneficiaire
            // 
            this.checkBoxBeneficiaire.AutoSize = true;
            this.checkBoxBeneficiaire.BackColor = Color.Transparent;
            this.checkBoxBeneficiaire.Location = new Point(11, 0);
            this.checkBoxBeneficiaire.Name = "checkBoxBeneficiaire";
            this.checkBoxBeneficiaire.Size = new Size(71, 17);
            this.checkBoxBeneficiaire.TabIndex = 0;
            this.checkBoxBeneficiaire.Text = "               ";
            this.checkBoxBeneficiaire.UseVisualStyleBackColor = false;
            this.checkBoxBeneficiaire.CheckedChanged += new EventHandler(this.checkBoxBeneficiaire_CheckedChanged);
            // 
            // groupBoxAssure
            // 
            this.groupBoxAssure.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.groupBoxAssure.Controls.Add(this.checkBoxAssure);
            this.groupBoxAssure.Location = new Point(410, 106);
            this.groupBoxAssure.Name = "groupBoxAssure";
            this.groupBoxAssure.Size = new Size(332, 26);
            this.groupBoxAssure.TabIndex = 3;
            this.groupBoxAssure.TabStop = false;
            this.groupBoxAssure.Text = "      Assuré";
            // 
            // checkBoxAssure
            // 
            this.checkBoxAssure.AutoSize = true;
            this.checkBoxAssure.BackColor = Color.Transparent;
            this.checkBoxAssure.Location = new Point(11, 0);
            this.checkBoxAssure.Name = "checkBoxAssure";
            this.checkBoxAssure.Size = new Size(47, 17);
            this.checkBoxAssure.TabIndex = 1;
            this.checkBoxAssure.Text = "       ";
            this.checkBoxAssure.UseVisualStyleBackColor = false;
            this.checkBoxAssure.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // groupBoxMedecin
            // 
            this.groupBoxMedecin.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.groupBoxMedecin.Controls.Add(this.checkBoxMedecin);
            this.groupBoxMedecin.Location = new Point(410, 158);
            this.groupBoxMedecin.Name = "groupBoxMedecin";
            this.groupBoxMedecin.Size = new Size(332, 26);
            this.groupBoxMedecin.TabIndex = 4;
            this.groupBoxMedecin.TabStop = false;
            this.groupBoxMedecin.Text = "      Médecin";
            // 
            // checkBoxMedecin
            // 
            this.checkBoxMedecin.AutoSize = true;
            this.checkBoxMedecin.BackColor = Color.Transparent;
            this.checkBoxMedecin.Location = new Point(11, 0);
            this.checkBoxMedecin.Name = "checkBoxMedecin";
            this.checkBoxMedecin.Size = new Size(56, 17);
            this.checkBoxMedecin.TabIndex = 1;
            this.checkBoxMedecin.Text = "          ";
            this.checkBoxMedecin.UseVisualStyleBackColor = false;
            this.checkBoxMedecin.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // groupBoxCaisse
            // 
            this.groupBoxCaisse.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.groupBoxCaisse.Controls.Add(this.checkBoxCaisse);
            this.groupBoxCaisse.Location = new Point(410, 212);
            this.groupBoxCaisse.Name = "groupBoxCaisse";
            this.groupBoxCaisse.Size = new Size(332, 26);
            this.groupBoxCaisse.TabIndex = 4;
            this.groupBoxCaisse.TabStop = false;
            this.groupBoxCaisse.Text = "      Caisse";
            // 
            // checkBoxCaisse
            // 
            this.checkBoxCaisse.AutoSize = true;
            this.checkBoxCaisse.BackColor = Color.Transparent;
            this.checkBoxCaisse.Location = new Point(11, 0);
            this.checkBoxCaisse.Name = "checkBoxCaisse";
            this.checkBoxCaisse.Size = new Size(50, 17);
            this.checkBoxCaisse.TabIndex = 1;
            this.checkBoxCaisse.Text = "        ";
            this.checkBoxCaisse.UseVisualStyleBackColor = false;
            this.checkBoxCaisse.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // groupBoxExpEuropeennes
            // 
            this.groupBoxExpEuropeennes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.groupBoxExpEuropeennes.Controls.Add(this.checkBoxExpNiveauBeneficiaire);
            this.groupBoxExpEuropeennes.Controls.Add(this.checkBoxExpNiveauFamille);
            this.groupBoxExpEuropeennes.Controls.Add(this.checkBoxExpEuropeennes);
            this.groupBoxExpEuropeennes.Location = new Point(410, 266);
            this.groupBoxExpEuropeennes.Name = "groupBoxExpEuropeennes";
            this.groupBoxExpEuropeennes.Size = new Size(332, 67);
            this.groupBoxExpEuropeennes.TabIndex = 4;
            this.groupBoxExpEuropeennes.TabStop = false;
            this.groupBoxExpEuropeennes.Text = "      Expérimentations Européennes";
            // 
            // checkBoxExpNiveauBeneficiaire
            // 
            this.checkBoxExpNiveauBeneficiaire.AutoSize = true;
            this.checkBoxExpNiveauBeneficiaire.Enabled = false;
            this.checkBoxExpNiveauBeneficiaire.Location = new Point(28, 42);
            this.checkBoxExpNiveauBeneficiaire.Name = "checkBoxExpNiveauBeneficiaire";
            this.checkBoxExpNiveauBeneficiaire.Size = new Size(213, 17);
            this.checkBoxExpNiveauBeneficiaire.TabIndex = 3;
            this.checkBoxExpNiveauBeneficiaire.Text = "Expérimentations de niveau bénéficiaire";
            this.checkBoxExpNiveauBeneficiaire.UseVisualStyleBackColor = true;
            this.checkBoxExpNiveauBeneficiaire.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxExpNiveauFamille
            // 
            this.checkBoxExpNiveauFamille.AutoSize = true;
            this.checkBoxExpNiveauFamille.Enabled = false;
            this.checkBoxExpNiveauFamille.Location = new Point(28, 19);
            this.checkBoxExpNiveauFamille.Name = "checkBoxExpNiveauFamille";
            this.checkBoxExpNiveauFamille.Size = new Size(188, 17);
            this.checkBoxExpNiveauFamille.TabIndex = 2;
            this.checkBoxExpNiveauFamille.Text = "Expérimentations de niveau famille";
            this.checkBoxExpNiveauFamille.UseVisualStyleBackColor = true;
            this.checkBoxExpNiveauFamille.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxExpEuropeennes
            // 
            this.checkBoxExpEuropeennes.AutoSize = true;
            this.checkBoxExpEuropeennes.BackColor = Color.Transparent;
            this.checkBoxExpEuropeennes.Location = new Point(11, 0);
            this.checkBoxExpEuropeennes.Name = "checkBoxExpEuropeennes";
            this.checkBoxExpEuropeennes.Size = new Size(161, 17);
            this.checkBoxExpEuropeennes.TabIndex = 1;
            this.checkBoxExpEuropeennes.Text = "                                             ";
            this.checkBoxExpEuropeennes.UseVisualStyleBackColor = false;
            this.checkBoxExpEuropeennes.CheckedChanged += new EventHandler(this.checkBoxExpEuropeennes_CheckedChanged);
            // 
            // checkBoxEnTete
            // 
            this.checkBoxEnTete.AutoSize = true;
            this.checkBoxEnTete.Location = new Point(13, 5);
            this.checkBoxEnTete.Name = "checkBoxEnTete";
            this.checkBoxEnTete.Size = new Size(66, 17);
            this.checkBoxEnTete.TabIndex = 5;
            this.checkBoxEnTete.Text = "En-tête :";
            this.checkBoxEnTete.UseVisualStyleBackColor = true;
            this.checkBoxEnTete.CheckedChanged += new EventHandler(this.checkBoxEnTete_CheckedChanged);
            // 
            // UserControlImpression
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxEnTete);
            this.Controls.Add(this.groupBoxMedecin);
            this.Controls.Add(this.groupBoxCaisse);
            this.Controls.Add(this.groupBoxExpEuropeennes);
            this.Controls.Add(this.groupBoxAssure);
            this.Controls.Add(this.groupBoxBeneficiaire);
            this.Controls.Add(this.textBoxEnTete);
            this.MinimumSize = new Size(755, 370);
            this.Name = "UserControlImpression";
            this.Size = new Size(755, 370);
            this.groupBoxBeneficiaire.ResumeLayout(false);
            this.groupBoxBeneficiaire.PerformLayout();
            this.groupBoxAssure.ResumeLayout(false);
            this.groupBoxAssure.PerformLayout();
            this.groupBoxMedecin.ResumeLayout(false);
            this.groupBoxMedecin.PerformLayout();
            this.groupBoxCaisse.ResumeLayout(false);
            this.groupBoxCaisse.PerformLayout();
            this.groupBoxExpEuropeennes.ResumeLayout(false);
            this.groupBoxExpEuropeennes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        /// <summary>
        /// Raised by the IsModified setter only on a real change of value, not on every edit.
        /// </summary>
        public event EventHandler IsModifiedChanged;
        
        public bool IsModified {
            get {
                return this.isModified;
            }
            set {
                // Because of this comparison, many handlers setting true in a row raise the event
                // once. For example, ten checkbox clicks after a load give a single notification.
                if ((value != this.isModified)) {
                    this.isModified = value;
                    this.IsModifiedChanged(this, new EventArgs());
                }
            }
        }
        
        public UserControlImpression() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The two sub-options follow the section's Checked state. Disabling them keeps their own
        /// Checked values, so Sauver still writes those values.
        /// </summary>
        private void checkBoxExpEuropeennes_CheckedChanged(object sender, EventArgs e) {
            this.checkBoxExpNiveauBeneficiaire.Enabled = this.checkBoxExpEuropeennes.Checked;
            this.checkBoxExpNiveauFamille.Enabled = this.checkBoxExpEuropeennes.Checked;
            this.IsModified = true;
        }
        
        /// <summary>
        /// The ten beneficiary sub-options follow the section checkbox the same way. Their Checked
        /// values survive while they are disabled.
        /// </summary>
        private void checkBoxBeneficiaire_CheckedChanged(object sender, EventArgs e) {
            this.checkBoxDonneesAdministratives.Enabled = this.checkBoxBeneficiaire.Checked;
            this.checkBoxCoordonneesBeneficiaireCarte.Enabled = this.checkBoxBeneficiaire.Checked;
            this.checkBoxCoordonneesBeneficiaireSaisies.Enabled = this.checkBoxBeneficiaire.Checked;
            this.checkBoxAccidentsDuTravail.Enabled = this.checkBoxBeneficiaire.Checked;
            this.checkBoxDonneesETM.Enabled = this.checkBoxBeneficiaire.Checked;
            this.checkBoxMutuelleEnCarte.Enabled = this.checkBoxBeneficiaire.Checked;
            this.checkBoxCoordonneesMutuelleEnCarte.Enabled = this.checkBoxBeneficiaire.Checked;
            this.checkBoxAttestationPapierMutuelle.Enabled = this.checkBoxBeneficiaire.Checked;
            this.checkBoxCoordonneesMutuellePapier.Enabled = this.checkBoxBeneficiaire.Checked;
            this.checkBoxCommentaires.Enabled = this.checkBoxBeneficiaire.Checked;
            this.IsModified = true;
        }
        
        /// <summary>
        /// Assigning Checked raises CheckedChanged only when the value differs. When it does, the
        /// section handlers update the sub-options' Enabled state and set IsModified to true as a
        /// side effect.
        /// </summary>
        internal void InitializeView(AppConfig appConfig) {
            this.checkBoxEnTete.Checked = appConfig.Impr_EnTeteBool;
            // Set directly because checkBoxEnTete_CheckedChanged does not run when the config
            // value equals the current Checked state.
            this.textBoxEnTete.ReadOnly = !this.checkBoxEnTete.Checked;
            // Assigning Text fires textBoxEnTete_TextChanged, which marks the control modified
            // until the reset at the end.
            this.textBoxEnTete.Text = appConfig.Impr_EnTete;
            this.checkBoxAccidentsDuTravail.Checked = appConfig.Impr_AccidentsDuTravail;
            this.checkBoxAssure.Checked = appConfig.Impr_Assure;
            this.checkBoxAttestationPapierMutuelle.Checked = appConfig.Impr_AttestationPapierMutuelle;
            this.checkBoxBeneficiaire.Checked = appConfig.Impr_Beneficiaire;
            this.checkBoxCaisse.Checked = appConfig.Impr_Caisse;
            this.checkBoxCommentaires.Checked = appConfig.Impr_Commentaires;
            this.checkBoxCoordonneesBeneficiaireCarte.Checked = appConfig.Impr_CoordonneesBeneficiaireCarte;
            this.checkBoxCoordonneesBeneficiaireSaisies.Checked = appConfig.Impr_CoordonneesBeneficiaireSaisies;
            this.checkBoxCoordonneesMutuelleEnCarte.Checked = appConfig.Impr_CoordonneesMutuelleCarte;
            this.checkBoxCoordonneesMutuellePapier.Checked = appConfig.Impr_CoordonneesMutuellePapier;
            this.checkBoxDonneesAdministratives.Checked = appConfig.Impr_DonneesAdministratives;
            this.checkBoxDonneesETM.Checked = appConfig.Impr_DonneesETM;
            this.checkBoxExpEuropeennes.Checked = appConfig.Impr_ExpEuro;
            this.checkBoxExpNiveauBeneficiaire.Checked = appConfig.Impr_ExpBeneficiaire;
            this.checkBoxExpNiveauFamille.Checked = appConfig.Impr_ExpFamille;
            this.checkBoxMedecin.Checked = appConfig.Impr_Medecin;
            this.checkBoxMutuelleEnCarte.Checked = appConfig.Impr_MutuelleCarte;
            // Must stay after every assignment above; otherwise the handlers they fire would leave
            // the control marked as modified right after loading.
            this.IsModified = false;
        }
        
        /// <summary>
        /// Copies every control's state into the config passed by ref, including disabled
        /// sub-options. It then clears the modified flag and returns true in every case.
        /// </summary>
        public bool Sauver(ref AppConfig appConfig) {
            appConfig.Impr_EnTeteBool = this.checkBoxEnTete.Checked;
            appConfig.Impr_EnTete = this.textBoxEnTete.Text;
            appConfig.Impr_AccidentsDuTravail = this.checkBoxAccidentsDuTravail.Checked;
            appConfig.Impr_Assure = this.checkBoxAssure.Checked;
            appConfig.Impr_AttestationPapierMutuelle = this.checkBoxAttestationPapierMutuelle.Checked;
            appConfig.Impr_Beneficiaire = this.checkBoxBeneficiaire.Checked;
            appConfig.Impr_Caisse = this.checkBoxCaisse.Checked;
            appConfig.Impr_Commentaires = this.checkBoxCommentaires.Checked;
            appConfig.Impr_CoordonneesBeneficiaireCarte = this.checkBoxCoordonneesBeneficiaireCarte.Checked;
            appConfig.Impr_CoordonneesBeneficiaireSaisies = this.checkBoxCoordonneesBeneficiaireSaisies.Checked;
            appConfig.Impr_CoordonneesMutuelleCarte = this.checkBoxCoordonneesMutuelleEnCarte.Checked;
            appConfig.Impr_CoordonneesMutuellePapier = this.checkBoxCoordonneesMutuellePapier.Checked;
            appConfig.Impr_DonneesAdministratives = this.checkBoxDonneesAdministratives.Checked;
            appConfig.Impr_DonneesETM = this.checkBoxDonneesETM.Checked;
            appConfig.Impr_ExpEuro = this.checkBoxExpEuropeennes.Checked;
            appConfig.Impr_ExpBeneficiaire = this.checkBoxExpNiveauBeneficiaire.Checked;
            appConfig.Impr_ExpFamille = this.checkBoxExpNiveauFamille.Checked;
            appConfig.Impr_Medecin = this.checkBoxMedecin.Checked;
            appConfig.Impr_MutuelleCarte = this.checkBoxMutuelleEnCarte.Checked;
            this.IsModified = false;
            return true;
        }
        
        /// <summary>
        /// Making the text box editable fires textBoxEnTete_ReadOnlyChanged, which switches the
        /// cursor.
        /// </summary>
        private void checkBoxEnTete_CheckedChanged(object sender, EventArgs e) {
            this.textBoxEnTete.ReadOnly = !this.checkBoxEnTete.Checked;
            this.IsModified = true;
        }
        
        /// <summary>
        /// Shared by every sub-option checkbox and the sections without sub-options.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e) {
            this.IsModified = true;
        }
        
        private void textBoxEnTete_TextChanged(object sender, EventArgs e) {
            this.IsModified = true;
        }
        
        /// <summary>
        /// Swallows Return once the text already has five or more lines. With four lines, Enter is
        /// allowed and makes five; with five, it is suppressed. Only the Return key is checked
        /// here, so text arriving by other means is not counted.
        /// </summary>
        private void textBoxEnTete_KeyDown(object sender, KeyEventArgs e) {
            if (((e.KeyCode == Keys.Return) 
                        && (this.textBoxEnTete.Lines.Length >= 5))) {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Shows the I-beam cursor when the header is editable and the default arrow when it is
        /// read-only, matching the Cursors.Default set in InitializeComponent.
        /// </summary>
        private void textBoxEnTete_ReadOnlyChanged(object sender, EventArgs e) {
            TextBox box = (sender as TextBox);
            if (box.ReadOnly) {
                box.Cursor = Cursors.Default;
                return;
            }
            box.Cursor = Cursors.IBeam;
        }
    }
}
