/*
 * Shows a beneficiary's EDI convention and criterion codes for types 1 and 2, and in manual entry
 * writes them back. InitializeView stores the beneficiary and the mode, sets each text box's
 * read-only state, enables the groups and fills the fields. On OK, buttonOK_Click copies each
 * field through Saisie.SaisieProtegee into the same DonnesComplementaires object, and the
 * designer's DialogResult.OK then closes the form.
 */
using System;
using System.Windows.Forms;

using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative.AMC
{
    /// <summary>
    /// Détails du numéro de complémentaire EDI (types 1 et 2) du bénéficiaire.
    /// </summary>
    public partial class FormComplementaireEDI : Form
    {
        /// <summary>
        /// Kept so that OK writes back into the same object that was displayed.
        /// </summary>
        private Beneficiaire beneficiaire;
        /// <summary>
        /// Stays false until InitializeView sets it, so OK copies nothing on a form that was never
        /// initialized.
        /// </summary>
        private bool saisieManuelle;

        public FormComplementaireEDI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Les champs ne sont modifiables qu'en saisie manuelle ; hors saisie manuelle, le groupe
        /// d'un type absent de la carte est grisé.
        /// </summary>
        public void InitializeView(Beneficiaire _beneficiaire, bool _saisieManuelle)
        {
            beneficiaire = _beneficiaire;
            saisieManuelle = _saisieManuelle;
            DonnesComplementaires donnees = beneficiaire.DonneesBeneficiaire.DonnesComplementaires;

            // Setting ReadOnly raises ReadOnlyChanged only when the value changes. The designer
            // already pairs ReadOnly true with the default cursor, so the cursor matches the mode
            // either way.
            foreach (GroupBox groupBox in new GroupBox[] { groupBoxType1, groupBoxType2 })
                foreach (Control control in groupBox.Controls)
                    if (control is TextBox)
                        (control as TextBox).ReadOnly = !saisieManuelle;

            // In manual entry both groups stay enabled even when their flag is not TRUE, so both
            // types can be typed in. Otherwise each group follows its card flag.
            groupBoxType1.Enabled = saisieManuelle || donnees.FLAG_EDI_TYPE1 == AccesKitInteg.TRUE;
            groupBoxType2.Enabled = saisieManuelle || donnees.FLAG_EDI_TYPE2 == AccesKitInteg.TRUE;

            textBoxConvention0.Text = donnees.EDI_CONV0;
            textBoxCritere0.Text = donnees.EDI_CRIT0;
            textBoxConvention1.Text = donnees.EDI_CONV1;
            textBoxConvention2.Text = donnees.EDI_CONV2;
            textBoxCritere1.Text = donnees.EDI_CRIT1;
            textBoxCritere2.Text = donnees.EDI_CRIT2;
            textBoxCritere3.Text = donnees.EDI_CRIT3;
            textBoxCritere4.Text = donnees.EDI_CRIT4;
        }

        /// <summary>
        /// En saisie manuelle, recopie les champs dans le bénéficiaire ; le bouton ferme ensuite
        /// la fenêtre avec OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // In a read-only view nothing is copied, and the button's DialogResult still closes
            // the form.
            if (!saisieManuelle)
                return;

            DonnesComplementaires donnees = beneficiaire.DonneesBeneficiaire.DonnesComplementaires;
            donnees.EDI_CONV0 = Saisie.SaisieProtegee(textBoxConvention0.Text);
            donnees.EDI_CRIT0 = Saisie.SaisieProtegee(textBoxCritere0.Text);
            donnees.EDI_CONV1 = Saisie.SaisieProtegee(textBoxConvention1.Text);
            donnees.EDI_CONV2 = Saisie.SaisieProtegee(textBoxConvention2.Text);
            donnees.EDI_CRIT1 = Saisie.SaisieProtegee(textBoxCritere1.Text);
            donnees.EDI_CRIT2 = Saisie.SaisieProtegee(textBoxCritere2.Text);
            donnees.EDI_CRIT3 = Saisie.SaisieProtegee(textBoxCritere3.Text);
            donnees.EDI_CRIT4 = Saisie.SaisieProtegee(textBoxCritere4.Text);
        }

        /// <summary>
        /// Shared by all eight text boxes, which are the only subscribers, so the sender is always
        /// a TextBox.
        /// </summary>
        private void textBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (textBox.ReadOnly)
                textBox.Cursor = Cursors.Default;
            else
                textBox.Cursor = Cursors.IBeam;
        }
    }
}
