/*
 * Shows the identification of a mutual insurer (number, name, address, postal code, city, cedex,
 * telephone) for a beneficiary, and lets the user select, create or edit it. InitializeView reads
 * the number from one of two beneficiary fields, chosen by TypeAMC. Every path then runs
 * GetMutuelle, which looks up the number in the box, and Init, which fills or clears the other
 * fields and switches the button between "Modifier ..." and "Créer ...". Edits, selections and
 * creations set IsModified, which raises IsModifiedChanged. Enregistrer writes the number back to
 * the same field it came from, so InitializeView must run first.
 */
using System;
using System.Windows.Forms;

using Consulteur_PdT.IHM.Mutuelles;
using Consulteur_PdT.BDD;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative
{
    public partial class UserControlIdentificationMutuelle : UserControl
    {
        // ================================================================================
        // Constructeurs
        // ================================================================================

        #region Constructeurs

        /// <summary>
        /// Initialise une nouvelle instance de la classe Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.UserControlIdentificationMutuelle
        /// </summary>
        public UserControlIdentificationMutuelle()
        {
            // All text boxes start read-only with the default cursor.
            InitializeComponent();
        }

        #endregion // Constructeurs

        // ================================================================================
        // Attributs
        // ================================================================================

        #region Attributs

        private Mutuelle currentMutuelle;

        /// <summary>
        /// Set by InitializeView. Together with TypeAMC it decides whether the selection button
        /// shows, whether the CMU label is editable, and whether Init clears an unmatched number.
        /// </summary>
        private bool saisieManuelle;
        /// <summary>
        /// Chooses which beneficiary field supplies the number in InitializeView and receives it in
        /// Enregistrer. Defaults to false until InitializeView runs.
        /// </summary>
        private bool TypeAMC;

        #endregion // Attributs

        // ================================================================================
        // Evénements
        // ================================================================================

        #region Evénements

        /// <summary>
        /// IsModifiedChanged
        /// </summary>
        public event EventHandler IsModifiedChanged;

        #endregion // Evénements

        // ================================================================================
        // propriétés
        // ================================================================================

        #region IsModified

        private bool isModified;

        /// <summary>
        /// Flag indiquant si l'usercontrol a été modifié
        /// </summary>
        public bool IsModified
        {
            get { return isModified; }
            set
            {
                // The event fires only on a real change, so a series of edits raises it once until
                // the flag is reset to false.
                if (value != isModified)
                {
                    isModified = value;
                    IsModifiedChanged(this, new EventArgs());
                }
            }
        }

        #endregion // IsModified

        // ================================================================================
        // evenements
        // ================================================================================

        #region evenements

        /// <summary>
        /// buttonModifier_Click
        /// </summary>
        private void buttonModifier_Click(object sender, EventArgs e)
        {
            // on affiche le formulaire de saisie des mutuelles
            FormSaisieMutuelle formSaisieMutuelle = new FormSaisieMutuelle();

            // The lookup is redone from the current box text so that the dialog's mode matches
            // what is displayed now.
            currentMutuelle = GetMutuelle();

            // No mutuelle for this number opens the dialog in creation mode, pre-filled with the
            // typed number.
            if (currentMutuelle == null)
            {
                Mutuelle nouvelleMutuelle = new Mutuelle();
                nouvelleMutuelle.BDD_NUM_MUT = textBoxNumero.Text;
                formSaisieMutuelle.InitializeView(TypeFormSaisieMutuelle.Saisie, nouvelleMutuelle);
                // si le formulaire a été correctement fermé
                if (formSaisieMutuelle.ShowDialog() == DialogResult.OK)
                {
                    Mutuelle mutuelleTampon = formSaisieMutuelle.MutuelleSaisie;
                    AccesBDD.AjouterMutuelle(ref mutuelleTampon);
                    // The new record is found again by the number box's text, not by what was
                    // entered in the dialog.
                    currentMutuelle = GetMutuelle();
                    AccesBDD.Save();
                    Init(currentMutuelle);
                    // Indique que la mutuelle a été modifiée
                    IsModified = true;
                }
            }
            else
            {
                formSaisieMutuelle.InitializeView(TypeFormSaisieMutuelle.Modification, currentMutuelle);
                // si le formulaire a été correctement fermé
                if (formSaisieMutuelle.ShowDialog() == DialogResult.OK)
                {
                    Mutuelle mutuelleTampon = formSaisieMutuelle.MutuelleSaisie;
                    // Unlike creation, a modification does not set IsModified, since the
                    // beneficiary's stored number is unchanged.
                    AccesBDD.ModifierMutuelle(mutuelleTampon);
                    currentMutuelle = GetMutuelle();
                    AccesBDD.Save();
                    Init(currentMutuelle);
                }
            }

            // Runs whatever the dialog result, so a cancelled dialog also redraws the fields from
            // currentMutuelle.
            Init(currentMutuelle);
        }

        #endregion // evenements

        // ================================================================================
        // Initialise l'usercontrol mutuelle
        // ================================================================================

        #region Initialise l'usercontrol mutuelle

        /// <summary>
        /// InitializeView
        /// </summary>
        /// <param name="titreGroupbox"></param>
        /// <param name="currentBeneficiaire"></param>
        public void InitializeView(string titreGroupbox, Beneficiaire currentBeneficiaire, bool _saisieManuelle, bool _TypeAMC)
        {
            saisieManuelle = _saisieManuelle;
            TypeAMC = _TypeAMC;
            // The button is hidden only for AMC data without manual entry, where the number comes
            // from the beneficiary record.
            buttonSelectionner.Visible = (!TypeAMC) || saisieManuelle;
            // Read-only in the same case that hides the button; outside AMC the box is hidden a
            // few lines below anyway.
            textBoxLibelleCMU.ReadOnly = TypeAMC && (!saisieManuelle);
            groupBoxIdentificationMutuelle.Text = titreGroupbox;
            if (TypeAMC)
            {
                textBoxNumero.Text = currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT;
                // The label is copied only when FLAG_CMU equals AccesKitInteg.TRUE; otherwise the
                // box keeps whatever text it had.
                if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.FLAG_CMU == AccesKitInteg.TRUE)
                {
                    textBoxLibelleCMU.Text = currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.LIB_CMU;
                }
            }
            else
            {
                // on utilise la donnée extérieure fournie par l'utilisateur
                textBoxNumero.Text = currentBeneficiaire.BDD_NUM_AMC_MUT;
                // On cache la donnée libelleCMU
                textBoxLibelleCMU.Visible = false;
            }

            // Setting the number above fires textBoxNumero_TextChanged only if the text changed,
            // so this explicit lookup covers an unchanged number.
            currentMutuelle = GetMutuelle();
            Init(currentMutuelle);
            // Reset last because filling the number and CMU label boxes above runs their
            // TextChanged handlers, which set the flag to true.
            IsModified = false;
        }

        #endregion // Initialise l'usercontrol mutuelle

        // ================================================================================
        // Méthodes privées
        // ================================================================================

        #region Méthodes privées

        /// <summary>
        /// GetMutuelle
        /// </summary>
        /// <returns></returns>
        private Mutuelle GetMutuelle()
        {
            // On recherche la mutuelle grâce à son identifiant
            Mutuelle[] listeMutuelles = AccesBDD.RechercherMutuelles(ModeRecherche.Numero, textBoxNumero.Text);

            // On vérifie qu'une mutuelle a été trouvée
            if (listeMutuelles.Length == 0 || textBoxNumero.Text == string.Empty)
            {
                // An empty number box yields null whatever the search returned, so an empty number
                // never resolves to a mutuelle.
                return null;
            }
            else if (listeMutuelles.Length >= 1)
            {
                // The mutuelle whose number is the one typed is used; otherwise the first one
                // whose number starts with it.
                return Array.Find(listeMutuelles, m => m.BDD_NUM_MUT == textBoxNumero.Text) ?? listeMutuelles[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="mutuelle"></param>
        private void Init(Mutuelle mutuelle)
        {
            // Writing BDD_NUM_MUT into the number box raises textBoxNumero_TextChanged if the text
            // differs, which runs the lookup and Init a second time.
            if (mutuelle != null)
            {
                // Numero
                this.textBoxNumero.Text = mutuelle.BDD_NUM_MUT;
                // Nom
                this.textBoxNom.Text = mutuelle.BDD_NOM_MUT;
                // Adresse
                this.textBoxAdresse.Text = mutuelle.BDD_ADR_MUT;
                // CP
                this.textBoxCP.Text = mutuelle.BDD_CP_MUT;
                // Ville
                this.textBoxVille.Text = mutuelle.BDD_VILLE_MUT;
                // Cedex
                this.textBoxCedex.Text = mutuelle.BDD_CEDEX_MUT;
                // Telephone
                this.textBoxTelephone.Text = mutuelle.BDD_TEL_MUT;
                // Button Modifier
                buttonModifier.Visible = true;
                this.buttonModifier.Text = "Modifier ...";
                this.toolTipInfo.SetToolTip(this.buttonModifier, "Permet de modifier les données de la mutuelle.");
            }
            else
            {
                buttonModifier.Visible = false;
                // Outside AMC, or with manual entry, an unmatched number is wiped. Clearing it
                // re-enters through TextChanged once, and that pass finds the text already empty
                // and stops.
                if ((!TypeAMC) || (saisieManuelle))
                {
                    // Numero
                    this.textBoxNumero.Text = string.Empty;
                }
                else
                {
                    // For AMC data without manual entry the beneficiary's number is kept and
                    // "Créer ..." stays visible, so a mutuelle can be created for that number.
                    buttonModifier.Visible = true;
                }
                // Nom
                this.textBoxNom.Text = string.Empty;
                // Adresse
                this.textBoxAdresse.Text = string.Empty;
                // CP
                this.textBoxCP.Text = string.Empty;
                // Ville
                this.textBoxVille.Text = string.Empty;
                // Cedex
                this.textBoxCedex.Text = string.Empty;
                // Telephone
                this.textBoxTelephone.Text = string.Empty;
                // Button Modifier
                this.buttonModifier.Text = "Créer ...";
                this.toolTipInfo.SetToolTip(this.buttonModifier, "Permet de créer une nouvelle mutuelle.");
            }
        }

        #endregion // Méthodes privées

        // ================================================================================
        // evenements
        // ================================================================================

        #region evenements

        /// <summary>
        /// textBoxNumero_TextChanged
        /// </summary>
        private void textBoxNumero_TextChanged(object sender, EventArgs e)
        {
            // On enleve les guillemets du texte
            Saisie.IgnoreQuotes(textBoxNumero);
            // On cherche la mutuelle à partir de son numero
            currentMutuelle = GetMutuelle();
            // If the found mutuelle's number differs from the text, Init rewrites the box, and
            // this handler runs once more. For example, typed "12" matching stored "1234" becomes
            // "1234", and the second pass finds an exact match and stops.
            Init(currentMutuelle);
            // Indique que la mutuelle a été modifié
            IsModified = true;
        }

        #endregion // evenements

        // ================================================================================
        // Méthodes publiques
        // ================================================================================

        #region Méthodes publiques

        /// <summary>
        /// Enregistrer
        /// </summary>
        public bool Enregistrer(ref Beneficiaire benefAModifier)
        {
            try
            {
                // Writes the number to the same field InitializeView read it from. The CMU label
                // is saved only for AMC data.
                if (TypeAMC)
                {
                    benefAModifier.DonneesBeneficiaire.DonnesComplementaires.NUM_AMC_MUT = textBoxNumero.Text;
                    benefAModifier.DonneesBeneficiaire.DonnesComplementaires.LIB_CMU = textBoxLibelleCMU.Text;
                }
                else
                {
                    benefAModifier.BDD_NUM_AMC_MUT = textBoxNumero.Text;
                }

                // Indique que la mutuelle n'est plus en attente de validation
                IsModified = false;
                // The beneficiary object passed in is changed in place.
                return true;
            }
            catch
            {
                // Any exception returns false and leaves IsModified as it was.
                return false;
            }
        }

        #endregion // Méthodes publiques

        /// <summary>
        /// Also fires when InitializeView fills the label, which is why that method resets the flag
        /// at its end.
        /// </summary>
        private void textBoxLibelleCMU_TextChanged(object sender, EventArgs e)
        {
            // Indique que la mutuelle a été modifié
            IsModified = true;
        }

        /// <summary>
        /// Shared by all the text boxes of the control: the cursor follows ReadOnly, with an I-beam
        /// only when the box can be edited.
        /// </summary>
        private void textBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            TextBox thisTextBox = sender as TextBox;
            if (thisTextBox.ReadOnly)
            {
                thisTextBox.Cursor = Cursors.Default;
            }
            else
            {
                thisTextBox.Cursor = Cursors.IBeam;
            }
        }

        private void buttonSelectionner_Click(object sender, EventArgs e)
        {
            FormSelectionMutuelle formSelectionMutuelle = new FormSelectionMutuelle();

            // The dialog opens positioned on the current mutuelle's id, or with an empty id when
            // there is none.
            currentMutuelle = GetMutuelle();
            if (currentMutuelle == null)
            {
                formSelectionMutuelle.InitializeView(string.Empty);
            }
            else
            {
                formSelectionMutuelle.InitializeView(currentMutuelle.id);
            }
            if (formSelectionMutuelle.ShowDialog() == DialogResult.OK)
            {
                // An empty id means the user chose no mutuelle. The button is visible only in the
                // cases where Init(null) clears the number, so the number is always cleared here.
                if (formSelectionMutuelle.idMutuelleSelectionnee == string.Empty)
                {
                    currentMutuelle = null;
                }
                else
                {
                    // Init then writes this mutuelle's number into the box, which fires a fresh
                    // lookup by that number.
                    currentMutuelle = AccesBDD.LireMutuelle(formSelectionMutuelle.idMutuelleSelectionnee);
                }
                Init(currentMutuelle);
                // Indique que la mutuelle a été modifié
                IsModified = true;
            }
        }
    }
}
