/*
 * A dialog for adding or editing a caisse record. The caller calls InitializeView with a mode and
 * an optional existing Caisse; that call fills the fields and, in modification mode, locks the
 * three code fields. On save, the régime, caisse and centre boxes go through Saisie.ValiderTexte
 * with the error provider. If all three pass, a new Caisse is built from every text box, exposed
 * through CaisseSaisie, and the dialog closes with OK. Cancel closes with Cancel and leaves
 * CaisseSaisie as InitializeView stored it.
 */
using System;

using System.Windows.Forms;


using Consulteur_PdT.Validation;

namespace Consulteur_PdT.IHM.Caisses {
   public partial class FormSaisieCaisse : Form {
      /// <summary>
      /// Holds the Caisse given to InitializeView until a valid save replaces it with a newly built
      /// instance, so the object passed in is never written to by this form.
      /// </summary>
      private Caisse caisseSaisie;
      public FormSaisieCaisse() {
         InitializeComponent();
      }

      public Caisse CaisseSaisie {
         get { return caisseSaisie; }
      }

      /// <summary>
      /// Returns true only when a non-null caisse was supplied and copied into the fields. With
      /// null, the fields stay as the designer left them, while the title and lock settings still
      /// apply.
      /// </summary>
      public bool InitializeView(TypeFormSaisieCaisse type, Caisse caisse) {
         switch (type) {
            case TypeFormSaisieCaisse.Modification:
               // Setting ReadOnly fires textBoxRegime_ReadOnlyChanged, which gives these boxes the
               // default cursor; TabStop false keeps Tab from landing on them.
               textBoxRegime.ReadOnly = true;
               textBoxRegime.TabStop = false;
               textBoxCaisse.ReadOnly = true;
               textBoxCaisse.TabStop = false;
               textBoxCentre.ReadOnly = true;
               textBoxCentre.TabStop = false;

               Text = "ConsulteurPdT - Modification de caisse";
               break;

            case TypeFormSaisieCaisse.Saisie:
               Text = "ConsulteurPdT - Ajout de caisse";
               break;

            default:
               break;
         }

         caisseSaisie = caisse;

         if (caisseSaisie != null) {
            textBoxRegime.Text = caisseSaisie.BDD_RGG_COD;
            textBoxCaisse.Text = caisseSaisie.BDD_RTT_CAI;
            textBoxCentre.Text = caisseSaisie.BDD_RTT_UGE;
            textBoxNomRegime.Text = caisseSaisie.BDD_RGG_NOM;
            textBoxNomCaisseCentre.Text = caisseSaisie.BDD_NOM_CAISSE;
            textBoxAdresse1.Text = caisseSaisie.BDD_ADR1_CAISSE;
            textBoxCP.Text = caisseSaisie.BDD_CP_CAISSE;
            textBoxVille.Text = caisseSaisie.BDD_VILLE_CAISSE;
            textBoxCedex.Text = caisseSaisie.BDD_CEDEX_CAISSE;
            textBoxTelephone.Text = caisseSaisie.BDD_TEL_CAISSE;
            textBoxFax.Text = caisseSaisie.BDD_FAX_CAISSE;
            textBoxCommentaires.Text = caisse.BDD_COMMENT_CAISSE;

            return true;
         }

         return false;
      }

      private void buttonEnregistrer_Click(object sender, EventArgs e) {
         // Clearing first removes marks from an earlier failed attempt, so only the current
         // failures are shown.
         errorProvider.Clear();

         if (SaisieValide()) {
            caisseSaisie = Enregistrer();
            DialogResult = DialogResult.OK;
            Close();
         }
      }

      private Caisse Enregistrer() {
         Caisse result = new Caisse();
         result.BDD_RGG_COD = textBoxRegime.Text;
         result.BDD_RTT_CAI = textBoxCaisse.Text;
         result.BDD_RTT_UGE = textBoxCentre.Text;
         result.BDD_RGG_NOM = textBoxNomRegime.Text;
         result.BDD_NOM_CAISSE = textBoxNomCaisseCentre.Text;
         result.BDD_ADR1_CAISSE = textBoxAdresse1.Text;
         result.BDD_CP_CAISSE = textBoxCP.Text;
         result.BDD_VILLE_CAISSE = textBoxVille.Text;
         result.BDD_CEDEX_CAISSE = textBoxCedex.Text;
         result.BDD_TEL_CAISSE = textBoxTelephone.Text;
         result.BDD_FAX_CAISSE = textBoxFax.Text;
         result.BDD_COMMENT_CAISSE = textBoxCommentaires.Text;

         return result;
      }

      private bool SaisieValide() {
         bool valide = true;

         // Uses &= rather than && so that all three fields are checked and marked, even after one
         // fails.
         valide &= Saisie.ValiderTexte(errorProvider, textBoxRegime, false, labelRegime);
         valide &= Saisie.ValiderTexte(errorProvider, textBoxCaisse, false, labelCaisse);
         valide &= Saisie.ValiderTexte(errorProvider, textBoxCentre, false, labelCentre);
         
         if (!valide) {
            MessageBox.Show("Les zones marquées en rouge sont obligatoires.\nVeuillez les renseigner.",
                            "ConsulteurPdT - Saisie invalide",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
         }

         return valide;
      }

      private void buttonAnnuler_Click(object sender, EventArgs e) {
         DialogResult = DialogResult.Cancel;
         Close();
      }

      private void textBox_NoEnter(object sender, KeyEventArgs e) {
         if (e.KeyCode == Keys.Enter) {
            // Stops Enter from inserting a line break in this multiline box.
            e.SuppressKeyPress = true;
            e.Handled = true;
         }
      }

      /// <summary>
      /// Shared by the three code boxes, which are all TextBox controls.
      /// </summary>
      private void textBoxRegime_ReadOnlyChanged(object sender, EventArgs e) {
         TextBox txtBox = sender as TextBox;

         if (txtBox.ReadOnly) {
            txtBox.Cursor = Cursors.Default;
         } else {
            txtBox.Cursor = Cursors.IBeam;
         }
      }
   }
}
