/*
 * Edits a beneficiary's address, postal code, city and two phone numbers in a modal dialog. The
 * caller passes the record to InitializeView, which keeps it in Resultat and copies its fields
 * into the text boxes. OK validates the postal code and both phones, and only when all pass writes
 * the boxes back into Resultat and closes with DialogResult.OK. Annuler, or Escape through
 * CancelButton, closes with Cancel and leaves Resultat untouched.
 */
using System;
using System.Windows.Forms;

using Consulteur_PdT.Validation;

namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
    /// <summary>
    /// Saisie des coordonnées du bénéficiaire (adresse, code postal, ville, téléphones).
    /// </summary>
    public partial class FormSaisieCoordonnees : Form
    {
        // Le bénéficiaire, modifié seulement sur OK.
        public Beneficiaire Resultat;

        public FormSaisieCoordonnees()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before OK is clicked, because buttonOK_Click writes through Resultat with no
        /// null check.
        /// </summary>
        public void InitializeView(Beneficiaire beneficiaire)
        {
            Resultat = beneficiaire;

            textBoxAdresse.Text = beneficiaire.BDD_ADR_BEN;
            textBoxCP.Text = beneficiaire.BDD_CP_BEN;
            textBoxVille.Text = beneficiaire.BDD_VILLE_BEN;
            textBoxTelephone1.Text = beneficiaire.BDD_TEL1_BEN;
            textBoxTelephone2.Text = beneficiaire.BDD_TEL2_BEN;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();

            // &= pour que chaque champ invalide soit marqué.
            bool valide = Saisie.ValiderCode(errorProvider, textBoxCP, true, labelCP, 5);
            valide &= Saisie.ValiderCode(errorProvider, textBoxTelephone1, true, labelTelephone1);
            valide &= Saisie.ValiderCode(errorProvider, textBoxTelephone2, true, labelTelephone2);
            // On failure the dialog stays open and nothing has been written yet, so the user can
            // correct the fields that errorProvider marks.
            if (!valide)
            {
                MessageBox.Show("Les zones marquées en rouge sont invalides.\nVeuillez les corriger.", "ConsulteurPdT - Saisie invalide", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Address and city go through SaisieProtegee. The postal code and phones are stored as
            // typed, since they have just passed ValiderCode.
            Resultat.BDD_ADR_BEN = Saisie.SaisieProtegee(textBoxAdresse.Text);
            Resultat.BDD_CP_BEN = textBoxCP.Text;
            Resultat.BDD_VILLE_BEN = Saisie.SaisieProtegee(textBoxVille.Text);
            Resultat.BDD_TEL1_BEN = textBoxTelephone1.Text;
            Resultat.BDD_TEL2_BEN = textBoxTelephone2.Text;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonAnnuler_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// L'adresse est sur plusieurs lignes à l'écran mais Entrée n'y insère pas de saut de ligne.
        /// </summary>
        private void textBox_NoEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress stops the key press that would put the line break into the
                // multiline box.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
    }
}
