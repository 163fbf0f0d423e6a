/*
 * Shows a beneficiary's administrative record in a tabbed dialog (general data, beneficiary,
 * insured, work accidents, AMO, AMC, paper attestation), and unlocks many fields for editing when
 * the record was entered by hand. InitializeView must be called after construction. It stores the
 * config, beneficiary and form type in fields, switches to manual-entry mode when the record's
 * origin flag is set, then runs the per-tab initialisers. Each initialiser reads
 * currentBeneficiaire, fills controls and returns false if anything throws. A message filter
 * registered in the constructor closes the dialog with Cancel when Escape is pressed inside it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Consulteur_PdT.BDD;
using Consulteur_PdT.IHM;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Properties;


namespace Consulteur_PdT
{
    public partial class FormFicheAdministrative : Form, IMessageFilter
    {
        /// <summary>
        /// Configuration passed to InitializeView; it is kept for the other tabs' initialisers.
        /// </summary>
        AppConfig currentAppConfig;
        /// <summary>
        /// Record being displayed. Every initialiser reads from it, and InitMedecin writes its
        /// doctor id back.
        /// </summary>
        Beneficiaire currentBeneficiaire;
        /// <summary>
        /// Form type passed to InitializeView. The Ajout value unlocks the identity fields in
        /// manual mode.
        /// </summary>
        TypeFormFicheAdministrative currentType;
        /// <summary>
        /// Read by Beneficiaire_Initialise for the regime label in manual mode and passed to
        /// InitCaisse. InitializeView itself never assigns it, so it holds whatever the earlier
        /// initialisers set, or null.
        /// </summary>
        Caisse currentCaisse;
        /// <summary>
        /// Doctor loaded from the database by Beneficiaire_Initialise. It is null when the
        /// beneficiary has no doctor id.
        /// </summary>
        Medecin currentMedecin;
        byte TYP_COMP;
        /// <summary>
        /// True when the record's origin flag equals AccesKitInteg.TRUE. Only InitializeView sets
        /// it, and it switches date handling, the regime label source and which fields are
        /// editable.
        /// </summary>
        bool saisieManuelle;
        /// <summary>
        /// Backing field for IsModified. InitializeView passes false to SetModified once every
        /// field is filled.
        /// </summary>
        bool isModified;

        IContainer components;
        Button buttonEnregistrer;
        Button buttonImprimer;
        Button buttonAnnuler;
        TabControl tabControlAdministratif;
        TabPage tabPageBeneficiaire;
        TabPage tabPageAssure;
        TabPage tabPageAT;
        TabPage tabPageAMO;
        TabPage tabPageAMC;
        TabPage tabPageAttestationPapier;
        GroupBox groupBox_Beneficiaire;
        TextBox textBox_Beneficiaire_NIRCertifieCle;
        TextBox textBox_Beneficiaire_NIRCertifie;
        Label label_Beneficiaire_NIRCertifie;
        GroupBox groupBox_Beneficiaire_Coordonnees;
        GroupBox groupBox_Beneficiaire_Medecin;
        Label label_Beneficiaire_Commentaire;
        TextBox textBox_Beneficiaire_Commentaires;
        Button button_Beneficiaire_DonneesEuropeennes;
        Label label_Beneficiaire_CoordonneesSaisies;
        TextBox textBox_Beneficiaire_CoordonneesSaisies;
        Label label_Beneficiaire_CoordonnesCarte;
        TextBox textBox_Beneficiaire_CoordonneesCarte;
        TextBox textBox_Beneficiaire_NomMedecin;
        Label label_Beneficiaire_NomMedecin;
        Button button_Beneficiaire_ModifierMedecin;
        TextBox textBox_Beneficiaire_TelephoneMedecin;
        Label label_Beneficiaire_TelephoneMedecin;
        TextBox textBox_Beneficiaire_NumeroADELIMedecin;
        Label label_Beneficiaire_NumeroADELIMedecin;
        TextBox textBox_Beneficiaire_SpecialiteMedecin;
        Label label_Beneficiaire_SpecialiteMedecin;
        TextBox textBox_Beneficiaire_PrenomMedecin;
        Label label_Beneficiaire_PrenomMedecin;
        TextBox textBox_Beneficiaire_Rang;
        Label label_Beneficiaire_Rang;
        Button button_Beneficiaire_ModifierCoordonneesSaisies;
        TextBox textBox_Beneficiaire_Qualite;
        Label label_Beneficiaire_Qualite;
        Label labe_Beneficiaire_DateCertification;
        TextBox textBox_Beneficiaire_MedecinTraitantDeclare;
        Label label_Beneficiaire_MedecinTraitantDeclare;
        TextBox textBox_Beneficiaire_RegimeLibelle;
        TextBox textBox_Beneficiaire_Regime;
        Label label_Beneficiaire_Regime;
        Label label_Beneficiaire_RegimeInfosSpecifiques;
        TextBox textBox_Beneficiaire_RegimeInfosSpecifiques;
        Button button_Assure_DonnesEuropeennes;
        GroupBox groupBox_Assure_CoordonneesCaisse;
        GroupBox groupBox_Assure_ServiceAMO;
        TextBox textBox_Assure_Rang;
        TextBox textBox_Assure_DateNaissance;
        TextBox textBox_Assure_NomPatronymique;
        TextBox textBox_Assure_Prenom;
        TextBox textBox_Assure_Nom;
        TextBox textBox_Assure_Ville;
        TextBox textBox_Assure_CP;
        TextBox textBox_Assure_Adresse;
        TextBox textBox_Assure_CaisseFax;
        TextBox textBox_Assure_CaisseTelephone;
        TextBox textBox_Assure_CaisseNom;
        TextBox textBox_Assure_ServiceAMOAu;
        TextBox textBox_Assure_ServiceAMODu;
        TextBox textBox_Assure_LibelleCodeSEF;
        TextBox textBox_Assure_NumeroSerieCarte;
        TextBox textBox_Assure_DateDerniereMAJ;
        TextBox textBox_Assure_DateFinValidite;
        TextBox textBox_Assure_TypeCarte;
        Label label_Assure_TypeCarte;
        Label label_Assure_DateFinValidite;
        Label label_Assure_DateDerniereMAJ;
        Label label_Assure_NumeroSerieCarte;
        Label label_Assure_Rang;
        Label label_Assure_DateNaissance;
        Label label_Assure_NomPatronymique;
        Label label_Assure_Prenom;
        Label label_Assure_Nom;
        Label label_Assure_CaisseFax;
        Label label_Assure_CaisseTelephone;
        Label label_Assure_Ville;
        Label label_Assure_CP;
        Label label_Assure_Adresse;
        Label label_Assure_CaisseNom;
        Label label_Assure_ServiceAMOAu;
        Label label_Assure_ServiceAMODu;
        GroupBox groupBox_AT_AccidentTravail1;
        TextBox textBox_AT_IdentifiantAT1;
        TextBox textBox_AT_CodeGestionAT1;
        TextBox textBox_AT_OrganismeGestionnaireAT1;
        Label label_AT_CodeGestionAT1;
        Label label_AT_IdentifiantAT1;
        Label label_AT_OrganismeGestionnaireAT1;
        GroupBox groupBox_AT_AccidentTravail3;
        TextBox textBox_AT_IdentifiantAT3;
        TextBox textBox_AT_CodeGestionAT3;
        TextBox textBox_AT_OrganismeGestionnaireAT3;
        Label label_AT_CodeGestionAT3;
        Label label_AT_IdentifiantAT3;
        Label label_AT_OrganismeGestionnaireAT3;
        GroupBox groupBox_AT_AccidentTravail2;
        TextBox textBox_AT_IdentifiantAT2;
        TextBox textBox_AT_CodeGestionAT2;
        TextBox textBox_AT_OrganismeGestionnaireAT2;
        Label label_AT_CodeGestionAT2;
        Label label_AT_IdentifiantAT2;
        Label label_AT_OrganismeGestionnaireAT2;
        GroupBox groupBox_AMO_PeriodesCouverture;
        TextBox textBox_AMO_ExonerationsTicketModerateur;
        GroupBox groupBox_AMO_ExonerationsTicketModerateur;
        GroupBox groupBox_AMO_PeriodesDroitsAMO;
        DataGridView dataGridView_AMO_PeriodesDeDroits;
        DataGridView dataGridView_AMO_PeriodesCouverture;
        Label label_Assure_Cedex;
        TextBox textBox_Assure_Cedex;
        GroupBox groupBox_Assure;
        TextBox textBox_Beneficiaire_DateCertification;
        GroupBox groupBoxInformationsGenerales;
        TextBox textBoxDateEnreg;
        TextBox textBoxNIRCle;
        TextBox textBoxNIR;
        TextBox textBoxPrenom;
        TextBox textBoxNom;
        Label labelEnregistreLe;
        Label labelNIR;
        Label labelDateNaissance;
        Label labelPrenom;
        Label labelNom;
        GroupBox groupBox_Assure_InformationsCarteVitale;
        GroupBox groupBox_Assure_IdentificationCaisse;
        Label label_Assure_Libelle;
        Label label_Assure_Gestion;
        TextBox textBox_Assure_Gestion;
        TextBox textBox_Assure_LibelleMigrant;
        Label label_Assure_Centre;
        Label label_Assure_Caisse;
        Label label_Assure_Regime;
        TextBox textBox_Assure_Caisse;
        TextBox textBox_Assure_Regime;
        TextBox textBox_Assure_Centre;
        TextBox textBox_Assure_Libelle;
        Label labelTypeDonnees;
        PictureBox pictureBoxTypeDonnees;
        TextBox textBoxHeureEnreg;
        Label labelA;
        DataGridViewTextBoxColumn column_AMO_PeriodesDroitsAMODu;
        DataGridViewTextBoxColumn column_AMO_PeriodesDroitsAMOAu;
        DataGridViewTextBoxColumn column_AMO_PeriodesCouvertureDu;
        DataGridViewTextBoxColumn column_AMO_PeriodesCouvertureAu;
        DataGridViewTextBoxColumn column_AMO_PeriodesCouvertureCode;
        Button buttonSelectionnerCaisse;
        ErrorProvider errorProvider;
        ComboBoxEx comboBox_AMC_Type;
        Panel panel_AMC_UserControl;
        Label label_AMC_Type;
        Label label_AttestationPapier_Type;
        Panel panel_AttestationPapier_UserControl;
        ComboBoxEx comboBox_AttestationPapier_Type;
        ToolTip toolTipInfo;
        ToolTip toolTipWarning;
        Button buttonAjouterModifier;
        TextBox textBoxNaissance;
        DateTimePickerEx dateTimePickerNaissance;

        /// <summary>
        /// Read-only view of isModified, so callers can tell after the dialog closes whether the
        /// record was edited.
        /// </summary>
        public bool IsModified
        {
            get { return isModified; }
        }

        /// <summary>
        /// Builds the controls, fits the window around the tab control and registers the Escape key
        /// filter application-wide.
        /// </summary>
        public FormFicheAdministrative()
        {
            InitializeComponent();

            // Width adds the tab control's left margin on both sides, and height adds 10 pixels
            // below it. Example: Left 12, Width 700, Bottom 500 gives a client area of 724 by 510.
            this.ClientSize = new Size(tabControlAdministratif.Width + (2 * tabControlAdministratif.Left), tabControlAdministratif.Bottom + 10);
            // Size includes the borders, so capping MaximumSize at the initial size stops the user
            // from enlarging the window.
            this.MaximumSize = this.Size;
            // The filter sees every message in the application's queue, so PreFilterMessage has to
            // check itself whether the key is meant for this form.
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Message filter that turns a key-down of Escape on this form, or on any control it
        /// contains, into a Cancel close. Returning true swallows the key, and false lets every
        /// other message through untouched.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // cancel dialog with escape key
            if (m.Msg == 0x100 && m.WParam == (IntPtr)Keys.Escape)
            {
                // The handle must be the form itself or one of its child controls. Otherwise
                // Escape pressed in another window of the application would close this dialog.
                if (m.HWnd == Handle || Contains(Control.FromHandle(m.HWnd)))
                {
                    Control ctrl = Control.FromHandle(m.HWnd);
                    // Combo boxes are left out so Escape can close an open drop-down list without
                    // also cancelling the whole dialog.
                    if (!(ctrl is ComboBox))
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                        // Returning true means the message is handled and goes no further.
                        return true;
                    }
                }
            }
            // Every other message goes on to normal dispatch.
            return false;
        }

        /// <summary>
        /// Entry point after construction. It decides manual mode, adjusts editability and layout
        /// for that mode and the form type, then fills every tab. Initialisers that fail do not
        /// stop the others; one combined message is shown at the end.
        /// </summary>
        public void InitializeView(AppConfig appConfig, TypeFormFicheAdministrative type, Beneficiaire beneficiaire)
        {
            this.currentAppConfig = appConfig;
            this.currentBeneficiaire = beneficiaire;
            this.currentType = type;

            // The origin flag stored on the record decides the mode, so a record first created by
            // hand stays editable whenever it is reopened.
            if (beneficiaire.BDD_ORIG_ENREG == AccesKitInteg.TRUE)
                this.saisieManuelle = true;
            
            if(saisieManuelle)
            {
                if (currentBeneficiaire == null)
                    currentBeneficiaire = new Beneficiaire();
                // Marks every data block of the record as present, so the manually entered values
                // are treated as filled.
                InitSaisieManuelle(ref currentBeneficiaire);
            
                // Only a new entry may edit identity (name, first name, birth date, NIR, key,
                // rank). An existing manual record keeps these read-only.
                if (currentType == TypeFormFicheAdministrative.Ajout)
                {
                    textBoxNom.ReadOnly = false;
                    textBoxPrenom.ReadOnly = false;
                    // The read-only birth date text box is swapped for a date picker so the date
                    // can be chosen rather than typed.
                    textBoxNaissance.Visible = false;
                    dateTimePickerNaissance.Visible = true;
                    textBoxNIR.ReadOnly = false;
                    textBoxNIRCle.ReadOnly = false;
                    textBox_Beneficiaire_Rang.ReadOnly = false;
                    // A record being added has no registration date or time yet, so both are
                    // hidden along with their labels.
                    labelEnregistreLe.Visible = false;
                    textBoxDateEnreg.Visible = false;
                    labelA.Visible = false;
                    textBoxHeureEnreg.Visible = false;
                    // Printing is disabled for a record that has not been saved yet.
                    buttonImprimer.Enabled = false;
                }
                
                textBox_Beneficiaire_Qualite.ReadOnly = false;
                textBox_Beneficiaire_NIRCertifie.ReadOnly = false;
                textBox_Beneficiaire_NIRCertifieCle.ReadOnly = false;
                textBox_Beneficiaire_DateCertification.ReadOnly = false;
                textBox_Beneficiaire_MedecinTraitantDeclare.ReadOnly = false;
                textBox_Beneficiaire_RegimeInfosSpecifiques.ReadOnly = false;
                // A manual record has no card address, so that box and its label are hidden. The
                // entered-coordinates box is moved left and widened to fill the space.
                textBox_Beneficiaire_CoordonneesCarte.Visible = false;
                label_Beneficiaire_CoordonnesCarte.Visible = false;
                textBox_Beneficiaire_CoordonneesSaisies.Left = 9;
                textBox_Beneficiaire_CoordonneesSaisies.Width = 671;
                label_Beneficiaire_CoordonneesSaisies.Left = 6;

                textBox_Assure_Nom.ReadOnly = false;
                textBox_Assure_Prenom.ReadOnly = false;
                textBox_Assure_NomPatronymique.ReadOnly = false;
                textBox_Assure_DateNaissance.ReadOnly = false;
                textBox_Assure_Rang.ReadOnly = false;
                textBox_Assure_Libelle.ReadOnly = false;
                textBox_Assure_Gestion.ReadOnly = false;
                textBox_Assure_LibelleMigrant.ReadOnly = false;
                textBox_Assure_LibelleCodeSEF.ReadOnly = false;
                textBox_Assure_ServiceAMODu.ReadOnly = false;
                textBox_Assure_ServiceAMOAu.ReadOnly = false;
                textBox_Assure_NumeroSerieCarte.ReadOnly = false;
                // The last-update date belongs to a card read, so it is hidden rather than made
                // editable.
                textBox_Assure_DateDerniereMAJ.Visible = false;
                label_Assure_DateDerniereMAJ.Visible = false;
                textBox_Assure_DateFinValidite.ReadOnly = false;
                textBox_Assure_TypeCarte.ReadOnly = false;

                textBox_AT_CodeGestionAT1.ReadOnly = false;
                textBox_AT_IdentifiantAT1.ReadOnly = false;
                textBox_AT_OrganismeGestionnaireAT1.ReadOnly = false;
                textBox_AT_CodeGestionAT2.ReadOnly = false;
                textBox_AT_IdentifiantAT2.ReadOnly = false;
                textBox_AT_OrganismeGestionnaireAT2.ReadOnly = false;
                textBox_AT_CodeGestionAT3.ReadOnly = false;
                textBox_AT_IdentifiantAT3.ReadOnly = false;
                textBox_AT_OrganismeGestionnaireAT3.ReadOnly = false;

                textBox_AMO_ExonerationsTicketModerateur.ReadOnly = false;
                // The two period grids become editable cell by cell. The I-beam cursor signals
                // that their cells accept typing.
                dataGridView_AMO_PeriodesCouverture.ReadOnly = false;
                column_AMO_PeriodesCouvertureDu.ReadOnly = false;
                column_AMO_PeriodesCouvertureAu.ReadOnly = false;
                column_AMO_PeriodesCouvertureCode.ReadOnly = false;
                dataGridView_AMO_PeriodesCouverture.Cursor = Cursors.IBeam;
                dataGridView_AMO_PeriodesDeDroits.ReadOnly = false;
                column_AMO_PeriodesDroitsAMODu.ReadOnly = false;
                column_AMO_PeriodesDroitsAMOAu.ReadOnly = false;
                dataGridView_AMO_PeriodesDeDroits.Cursor = Cursors.IBeam;
            }

            // The bitwise &= on bool does not short-circuit, so every initialiser runs even after
            // an earlier one has returned false. init ends up true only if all of them succeeded.
            bool init = true;
            // The general data runs first so the header (name, NIR, birth date, data-type badge)
            // is filled even if a later tab fails.
            init &= DonneesGenerales_Initialise();
            init &= Assure_Initialise();

            // The beneficiary and work-accident tabs are filled only when the record has a usage
            // name. With an empty name those tabs keep their designer contents.
            if(beneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN != string.Empty)
            {
                init &= Beneficiaire_Initialise();
                init &= AT_Initialise();
            }
            init &= AMO_Initialise();
            // Fills the fund section from currentCaisse as it stands at this point.
            InitCaisse(currentCaisse);
            init &= AMC_Initialise();
            init &= AttestationPapier_Initialise();
            // Called last, once every field has been filled by code.
            SetModified(false);
            
            // A single generic message covers any failed initialiser. The form still opens with
            // whatever was filled.
            if (!init)
            {
                MessageBox.Show("L'initialisation de la fiche administrative a échoué.");
            }
        }

        /// <summary>
        /// Sets the presence flags of the family, insured, beneficiary and protected data blocks to
        /// TRUE, and marks the record's origin as manual.
        /// </summary>
        private void InitSaisieManuelle(ref Beneficiaire benef)
        {
            benef.BDD_ORIG_ENREG                                                      = AccesKitInteg.TRUE;
            benef.DonneesFamille.InformationsFamille.FLAG_LIB_MIG                     = AccesKitInteg.TRUE;
            benef.DonneesFamille.NomPatronymique.FLAG_NOM_PAT                         = AccesKitInteg.TRUE;
            benef.DonneesFamille.Adresse.FLAG_ADR_LN1                                 = AccesKitInteg.TRUE;
            benef.DonneesFamille.Adresse.FLAG_ADR_LN2                                 = AccesKitInteg.TRUE;
            benef.DonneesFamille.Adresse.FLAG_ADR_LN3                                 = AccesKitInteg.TRUE;
            benef.DonneesFamille.Adresse.FLAG_ADR_LN4                                 = AccesKitInteg.TRUE;
            benef.DonneesFamille.Adresse.FLAG_ADR_LN5                                 = AccesKitInteg.TRUE;
            benef.DonneesFamille.AccidentsTravail.FLAG_AT1                            = AccesKitInteg.TRUE;
            benef.DonneesFamille.AccidentsTravail.FLAG_AT2                            = AccesKitInteg.TRUE;
            benef.DonneesFamille.AccidentsTravail.FLAG_AT3                            = AccesKitInteg.TRUE;
            benef.DonneesFamille.DonneesCarteVitale.FLAG_FDV_CRT                      = AccesKitInteg.TRUE;
            benef.DonneesFamille.ServiceAMOFamille.FLAG_DATE_SEF                      = AccesKitInteg.TRUE;
            benef.DonneesFamille.ServiceAMOFamille.FLAG_SEF                           = AccesKitInteg.TRUE;
            benef.DonneesExperimentationsEuropeennesFamille.FLAG_EXP_F                = AccesKitInteg.TRUE;
            benef.DonnesAssure.FLAG_DON_ASS                                           = AccesKitInteg.TRUE;
            benef.DonnesAssure.FLAG_SIE_ASS                                           = AccesKitInteg.TRUE;
            benef.DonneesBeneficiaire.InformationsBeneficiaire.FLAG_SIE_BEN           = AccesKitInteg.TRUE;
            benef.DonneesBeneficiaire.InformationsBeneficiaire.FLAG_ZONE              = AccesKitInteg.TRUE;
            benef.DonneesBeneficiaire.DonnesComplementaires.FLAG_CMU                  = AccesKitInteg.TRUE;
            // The three EDI type flags are the only ones set to FALSE, so no complementary-cover
            // EDI type is selected by default.
            benef.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE_AUTRE       = AccesKitInteg.FALSE;
            benef.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE1            = AccesKitInteg.FALSE;
            benef.DonneesBeneficiaire.DonnesComplementaires.FLAG_EDI_TYPE2            = AccesKitInteg.FALSE;
            benef.DonneesBeneficiaire.NIRCertifie.FLAG_DAT_CER                        = AccesKitInteg.TRUE;
            benef.DonneesBeneficiaire.NIRCertifie.FLAG_NIR_CER                        = AccesKitInteg.TRUE;
            benef.DonneesProtegees.DonneesConfidentielles.FLAG_DON_COMP               = AccesKitInteg.TRUE;
            benef.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FLAG_EXP_B   = AccesKitInteg.TRUE;
        }

        /// <summary>
        /// Fills the header fields and the data-type badge. Returns false if any read from the
        /// record throws.
        /// </summary>
        internal bool DonneesGenerales_Initialise()
        {
            bool init = true;
            try
            {
                textBoxNom.Text     = currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN;
                textBoxPrenom.Text  = currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN;
                textBoxNIR.Text     = currentBeneficiaire.DonneesFamille.InformationsFamille.NIR_ASS;
                textBoxNIRCle.Text  = currentBeneficiaire.DonneesFamille.InformationsFamille.CLE_ASS;
                
                // In manual mode the birth date goes through the date picker. Otherwise the stored
                // string is shown exactly as read.
                if (saisieManuelle)
                {
                    try
                    {
                        // GetFullDate is told whether the quality is "Enfant" before the result is
                        // converted to a DateTime. If either step throws, the empty catch leaves
                        // the picker at its previous value.
                        dateTimePickerNaissance.Value = AccesKitInteg.GetDate(AccesKitInteg.GetFullDate(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN, currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT == "Enfant"));
                    }
                    catch
                    { }
                    finally
                    {
                        // Runs whether the parse worked or not, so the text box always mirrors the
                        // picker's value and not the raw stored string.
                        textBoxNaissance.Text = dateTimePickerNaissance.Value.ToShortDateString();
                    }
                }
                else
                {
                    // Outside manual mode the birth date is shown as the raw string from the
                    // record, with no parsing.
                    textBoxNaissance.Text = currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN;
                }
                
                textBoxDateEnreg.Text       = currentBeneficiaire.DonneesConsultation.DATE_ENREG;
                textBoxHeureEnreg.Text      = currentBeneficiaire.DonneesConsultation.HEURE_ENREG;

                // The padlock badge appears only for card-read records that have a non-empty
                // protected ETM period count. A manual record never shows it, even when that count
                // is filled.
                if (currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC != string.Empty && currentBeneficiaire.BDD_ORIG_ENREG != AccesKitInteg.TRUE)
                {
                    pictureBoxTypeDonnees.Image = Resources.cadenas16.ToBitmap();
                    pictureBoxTypeDonnees.Visible = true;
                    labelTypeDonnees.Text = "Données protégées présentes";
                    labelTypeDonnees.Visible = true;
                    toolTipInfo.SetToolTip(pictureBoxTypeDonnees, "Cette fiche possède des données protégées.");
                    toolTipInfo.SetToolTip(labelTypeDonnees, "Cette fiche possède des données protégées.");
                }
                else if (currentBeneficiaire.BDD_ORIG_ENREG == AccesKitInteg.TRUE)
                {
                    // Hand badge for records created without a card. When neither branch matches,
                    // the badge keeps its designer state.
                    pictureBoxTypeDonnees.Image = Resources.main16.ToBitmap();
                    pictureBoxTypeDonnees.Visible = true;
                    labelTypeDonnees.Text = "Saisie manuelle";
                    labelTypeDonnees.Visible = true;
                    toolTipInfo.SetToolTip(pictureBoxTypeDonnees, "Cette fiche a été créée manuellement, sans carte Vitale.");
                    toolTipInfo.SetToolTip(labelTypeDonnees, "Cette fiche a été créée manuellement, sans carte Vitale.");
                }
            }
            catch
            {
                // Any exception reading the record marks this step as failed without stopping
                // InitializeView.
                init = false;
            }
            return init;
        }

        /// <summary>
        /// Fills the beneficiary tab: rank, quality, certified NIR, regime, addresses, doctor,
        /// comments and the European data button. Returns false if anything throws.
        /// </summary>
        internal bool Beneficiaire_Initialise()
        {
            bool init = true;
            try
            {
                textBox_Beneficiaire_Rang.Text = currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG;
                textBox_Beneficiaire_Qualite.Text = currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT;

                textBox_Beneficiaire_NIRCertifie.Text = currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.NIR_CER;
                textBox_Beneficiaire_NIRCertifieCle.Text = currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.CLE_CER;
                textBox_Beneficiaire_DateCertification.Text = currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.DAT_CER;
                textBox_Beneficiaire_MedecinTraitantDeclare.Text = currentBeneficiaire.DonneesBeneficiaire.MedecinTraitant.TRA_DEC;
                
                textBox_Beneficiaire_Regime.Text = currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD;
                
                // A manual record takes its regime label from the selected fund when one is set.
                // Otherwise the label is read from the card data.
                if (saisieManuelle && currentCaisse != null)
                {
                    textBox_Beneficiaire_RegimeLibelle.Text = currentCaisse.BDD_RGG_NOM;
                }
                else
                {
                    textBox_Beneficiaire_RegimeLibelle.Text = currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB;
                }
                
                // The regime-specific zone is copied only when its flag is TRUE. Otherwise the box
                // keeps its previous text.
                if (currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.FLAG_ZONE == AccesKitInteg.TRUE)
                {
                    textBox_Beneficiaire_RegimeInfosSpecifiques.Text = currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.ZONE_SPEC_REG;
                }

                // Card address formatted by the address object's ToString.
                textBox_Beneficiaire_CoordonneesCarte.Text =  currentBeneficiaire.DonneesFamille.Adresse.ToString();
                // Entered coordinates are joined, skipping empty parts. The postcode is followed
                // by a space so it shares a line with the city. Example: address "1 rue A",
                // postcode "75001", city "Paris", first phone empty, second phone "0102" gives "1
                // rue A", "75001 Paris", "0102" on three lines.
                textBox_Beneficiaire_CoordonneesSaisies.Text = (currentBeneficiaire.BDD_ADR_BEN != string.Empty ? currentBeneficiaire.BDD_ADR_BEN + Environment.NewLine : string.Empty) +
                                                               (currentBeneficiaire.BDD_CP_BEN != string.Empty ? currentBeneficiaire.BDD_CP_BEN + " " : string.Empty) +
                                                               (currentBeneficiaire.BDD_VILLE_BEN != string.Empty ? currentBeneficiaire.BDD_VILLE_BEN + Environment.NewLine : string.Empty) +
                                                               (currentBeneficiaire.BDD_TEL1_BEN != string.Empty ? currentBeneficiaire.BDD_TEL1_BEN + Environment.NewLine : string.Empty) +
                                                               (currentBeneficiaire.BDD_TEL2_BEN != string.Empty ? currentBeneficiaire.BDD_TEL2_BEN : string.Empty);

                // An empty doctor id means no doctor; otherwise the doctor is read from the
                // database by id.
                if (currentBeneficiaire.idMedecin == string.Empty)
                    currentMedecin = null;
                else
                    currentMedecin = AccesBDD.LireMedecin(currentBeneficiaire.idMedecin);

                // Passes the field's value. InitMedecin handles null by showing empty doctor
                // boxes.
                InitMedecin(currentMedecin);

                textBox_Beneficiaire_Commentaires.Text                      = currentBeneficiaire.BDD_COMMENT_BEN;
                // The European data button is enabled only when the beneficiary's European
                // experimentation flag is TRUE.
                button_Beneficiaire_DonneesEuropeennes.Enabled              = currentBeneficiaire.DonneesProtegees.DonneesExperimentationsEuropeennesBeneficiaire.FLAG_EXP_B == AccesKitInteg.TRUE;
            }
            catch
            {
                init = false;
            }
            return init;
        }

        /// <summary>
        /// Copies a doctor's name, first name, specialty, ADELI number and phone into the doctor
        /// boxes. The parameter hides the currentMedecin field, so the replacement below changes
        /// only the local variable.
        /// </summary>
        private void InitMedecin(Medecin currentMedecin)
        {
            // With no doctor, the beneficiary's doctor id is cleared. A blank Medecin then
            // supplies default values, which empty the boxes.
            if (currentMedecin == null)
            {
                currentBeneficiaire.idMedecin = string.Empty;
                currentMedecin = new Medecin();
            }

            textBox_Beneficiaire_NomMedecin.Text = currentMedecin.BDD_NOM_MED;
            textBox_Beneficiaire_PrenomMedecin.Text = currentMedecin.BDD_PRN_MED;
            textBox_Beneficiaire_SpecialiteMedecin.Text = currentMedecin.BDD_SPE_MED;
            textBox_Beneficiaire_NumeroADELIMedecin.Text = currentMedecin.BDD_ADELI_MED;
            textBox_Beneficiaire_TelephoneMedecin.Text = currentMedecin.BDD_TEL_MED;
        }
    }
}
