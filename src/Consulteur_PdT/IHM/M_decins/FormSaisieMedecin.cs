/*
 * Dialog for entering a doctor's name, first name, specialty and contact details, used both to add
 * and to modify. The constructor fills the specialty list. A caller may then call InitializeView
 * to set the mode and prefill the fields, and reads MedecinSaisi after the dialog closes. Save
 * checks the three required fields. If they pass, it builds a new Medecin from the fields and
 * closes with OK; otherwise the form stays open.
 */
using System;

using System.Windows.Forms;


using Consulteur_PdT.Validation;

namespace Consulteur_PdT.IHM.Médecins {
   public partial class FormSaisieMedecin : Form {
      /// <summary>
      /// Holds the doctor given to InitializeView until a successful save replaces it with the
      /// object built from the fields.
      /// </summary>
      private Medecin medecinSaisi;
      public FormSaisieMedecin() {
         InitializeComponent();

         // Rempli ici : l'ajout ouvre la fiche sans appeler InitializeView.
         comboBoxSpecialite.Items.AddRange(ListeSpecialites.Items);
         comboBoxSpecialite.SelectedItem = ListeSpecialites.ItemAucune;
      }

      /// <summary>
      /// Only reflects the entered values when the dialog closed with OK.
      /// </summary>
      public Medecin MedecinSaisi {
         get { return medecinSaisi; }
      }

      public void InitializeView(TypeFormSaisieMedecin type, Medecin medecin) {
         if (type == TypeFormSaisieMedecin.Modification) {
            // AccesBDD.ModifierMedecin retrouve le médecin par ses nom et prénom : ils sont figés.
            textBoxNom.ReadOnly = true;
            textBoxNom.TabStop = false;
            textBoxPrenom.ReadOnly = true;
            textBoxPrenom.TabStop = false;

            Text = "ConsulteurPdT - Modification de médecin";
         }

         medecinSaisi = medecin;

         // With a null doctor the fields stay empty and only the mode change applies.
         if (medecinSaisi != null) {
            textBoxNom.Text = medecinSaisi.BDD_NOM_MED;
            textBoxPrenom.Text = medecinSaisi.BDD_PRN_MED;
            // The specialty is stored as text, so "07" parses to 7 and selects that entry;
            // non-numeric text makes uint.Parse throw.
            comboBoxSpecialite.SelectedItem = ListeSpecialites.GetSpecialite(uint.Parse(medecinSaisi.BDD_SPE_MED));
            textBoxADELI.Text = medecinSaisi.BDD_ADELI_MED;
            textBoxAdresse.Text = medecinSaisi.BDD_ADR_MED;
            textBoxCP.Text = medecinSaisi.BDD_CP_MED;
            textBoxVille.Text = medecinSaisi.BDD_VILLE_MED;
            textBoxTelephone.Text = medecinSaisi.BDD_TEL_MED;
         }
      }

      private void buttonEnregistrer_Click(object sender, EventArgs e) {
         errorProvider.Clear();

         if (SaisieValide()) {
            medecinSaisi = Enregistrer();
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
      /// Builds a new object instead of updating the one passed in, so the caller's copy is left as
      /// it was.
      /// </summary>
      private Medecin Enregistrer() {
         Medecin result = new Medecin();
         result.BDD_NOM_MED = textBoxNom.Text;
         result.BDD_PRN_MED = textBoxPrenom.Text;
         // Numéro sur deux chiffres, comme le cherche UserControlMedecins.
         result.BDD_SPE_MED = (comboBoxSpecialite.SelectedItem as Specialite).Numero.ToString("00");
         result.BDD_ADELI_MED = textBoxADELI.Text;
         result.BDD_ADR_MED = textBoxAdresse.Text;
         result.BDD_CP_MED = textBoxCP.Text;
         result.BDD_VILLE_MED = textBoxVille.Text;
         result.BDD_TEL_MED = textBoxTelephone.Text;

         return result;
      }

      private bool SaisieValide() {
         bool valide = true;

         // &= rather than && so every check runs and each invalid field gets its red mark, not
         // just the first.
         valide &= Saisie.ValiderTexte(errorProvider, textBoxNom, false, labelNom);
         valide &= Saisie.ValiderTexte(errorProvider, textBoxPrenom, false, labelPrenom);
         valide &= Saisie.ValiderCombo(errorProvider, comboBoxSpecialite, false, labelSpecialite);

         return valide;
      }

      private void buttonAnnuler_Click(object sender, EventArgs e) {
         // MedecinSaisi keeps whatever InitializeView set.
         DialogResult = DialogResult.Cancel;
         Close();
      }
   }
}
