/*
 * Dialog for entering or editing a mutual insurer. InitializeView fills the text boxes from a
 * given Mutuelle, leaves them blank on null, and in modification mode locks the number field. On
 * save, only the number and the name are checked as required. If both pass, a fresh Mutuelle is
 * built from all seven boxes, exposed through MutuelleSaisie, and the form closes with OK. Callers
 * should call InitializeView before showing the form and read MutuelleSaisie only after an OK
 * result.
 */
using System;

using System.Windows.Forms;


using Consulteur_PdT.Validation;

namespace Consulteur_PdT.IHM.Mutuelles {
   public partial class FormSaisieMutuelle : Form {
      /// <summary>
      /// Holds the Mutuelle passed to InitializeView until a valid save replaces it with a newly
      /// built object; after Cancel it still refers to the caller's original, or null.
      /// </summary>
      private Mutuelle mutuelleSaisie;
      public FormSaisieMutuelle() {
         InitializeComponent();
      }

      public Mutuelle MutuelleSaisie {
         get { return mutuelleSaisie; }
      }

      public void InitializeView(TypeFormSaisieMutuelle type, Mutuelle mutuelle) {
         if (type == TypeFormSaisieMutuelle.Modification) {
            // AccesBDD.ModifierMutuelle retrouve la mutuelle par son numéro : il est figé.
            textBoxNumero.ReadOnly = true;
            textBoxNumero.TabStop = false;

            Text = "ConsulteurPdT - Modification de mutuelle";
         }

         mutuelleSaisie = mutuelle;

         // A null mutuelle, the creation case, leaves the boxes untouched.
         if (mutuelleSaisie != null) {
            textBoxNumero.Text = mutuelleSaisie.BDD_NUM_MUT;
            textBoxNom.Text = mutuelleSaisie.BDD_NOM_MUT;
            textBoxAdresse.Text = mutuelleSaisie.BDD_ADR_MUT;
            textBoxCP.Text = mutuelleSaisie.BDD_CP_MUT;
            textBoxVille.Text = mutuelleSaisie.BDD_VILLE_MUT;
            textBoxCedex.Text = mutuelleSaisie.BDD_CEDEX_MUT;
            textBoxTelephone.Text = mutuelleSaisie.BDD_TEL_MUT;
         }
      }

      private void buttonEnregistrer_Click(object sender, EventArgs e) {
         // Clears the marks from an earlier attempt, so only the fields still invalid after this
         // one are flagged.
         errorProvider.Clear();

         if (SaisieValide()) {
            mutuelleSaisie = Enregistrer();
            DialogResult = DialogResult.OK;
            Close();
         } else {
            MessageBox.Show("Les zones marquées en rouge sont obligatoires.\nVeuillez les renseigner.",
                            "ConsulteurPdT - Saisie invalide",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
         }
      }

      /// <summary>
      /// Builds a new object rather than editing mutuelleSaisie, so the caller's instance is left
      /// as it was; fields other than these seven, the id included, are not carried over from the
      /// edited one.
      /// </summary>
      private Mutuelle Enregistrer() {
         Mutuelle result = new Mutuelle();
         result.BDD_NUM_MUT = textBoxNumero.Text;
         result.BDD_NOM_MUT = textBoxNom.Text;
         result.BDD_ADR_MUT = textBoxAdresse.Text;
         result.BDD_CP_MUT = textBoxCP.Text;
         result.BDD_VILLE_MUT = textBoxVille.Text;
         result.BDD_CEDEX_MUT = textBoxCedex.Text;
         result.BDD_TEL_MUT = textBoxTelephone.Text;

         return result;
      }

      private bool SaisieValide() {
         bool valide = true;

         // Uses &= rather than && so that both fields are validated and each invalid one gets its
         // own mark, even when the first fails.
         valide &= Saisie.ValiderTexte(errorProvider, textBoxNumero, false, labelNumero);
         valide &= Saisie.ValiderTexte(errorProvider, textBoxNom, false, labelNom);

         return valide;
      }

      private void buttonAnnuler_Click(object sender, EventArgs e) {
         DialogResult = DialogResult.Cancel;
         Close();
      }
   }
}
