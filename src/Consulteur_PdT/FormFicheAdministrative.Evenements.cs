/*
 * Event handlers for a beneficiary's administrative record form. They flag unsaved edits through
 * SetModified, find and show the insurance fund (caisse) that matches the three code boxes, switch
 * the AMC and paper-certificate panels, and ask about saving when the form closes. Caisse data
 * flows from the regime, caisse and centre boxes through GetCaisse into the shared currentCaisse
 * field, which InitCaisse then copies to the display boxes. The handlers share
 * currentBeneficiaire, currentCaisse, saisieManuelle and the modified flag that the closing
 * handler checks. GetCaisse has to run before InitCaisse, because InitCaisse tests the field
 * rather than its argument.
 */
using System;
using System.Windows.Forms;
using Consulteur_PdT.BDD;
using Consulteur_PdT;
using System.Drawing.Printing;

using Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC;
using Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative;
using Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.Attestation_papier;
using Consulteur_PdT.Validation;
using Consulteur_PdT.IHM;
using Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative;

using Consulteur_PdT.IHM.Caisses;

namespace Consulteur_PdT
{
    public partial class FormFicheAdministrative : Form, IMessageFilter
    {
        /// <summary>
        /// Marks the record modified when a user adds a coverage-rights row. While
        /// AllowUserToAddRows is true, Rows.Count includes the grid's new-row placeholder. Once the
        /// count reaches 4, further additions are switched off.
        /// </summary>
        private void dataGridView_AMO_PeriodesDeDroits_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            SetModified(true);
            if (dataGridView_AMO_PeriodesDeDroits.Rows.Count == 4)
            {
                dataGridView_AMO_PeriodesDeDroits.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// Works the same way as the rights-period grid, but with a limit of 8 counted rows.
        /// </summary>
        private void dataGridView_AMO_PeriodesCouverture_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            SetModified(true);
            if (dataGridView_AMO_PeriodesCouverture.Rows.Count == 8)
            {
                dataGridView_AMO_PeriodesCouverture.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// Opens the caisse picker on the fund matched by the current codes, or on an empty id if
        /// none matches.
        /// </summary>
        private void buttonSelectionnerCaisse_Click(object sender, EventArgs e)
        {
            FormSelectionCaisse formSelectionCaisse = new FormSelectionCaisse();

            currentCaisse = GetCaisse();

            //sélection de la caisse en cours
            if (currentCaisse == null)
            {
                formSelectionCaisse.InitializeView(string.Empty);
            }
            else
            {
                formSelectionCaisse.InitializeView(currentCaisse.id);
            }

            if (formSelectionCaisse.ShowDialog() == DialogResult.OK)
            {
                // An empty id from the dialog means the user cleared the selection, so the record
                // gets no caisse.
                if (formSelectionCaisse.idCaisseSelectionne == string.Empty)
                {
                    this.currentCaisse = null;
                }
                else
                {
                    this.currentCaisse = Consulteur_PdT.BDD.AccesBDD.LireCaisse(formSelectionCaisse.idCaisseSelectionne);
                }
                // InitCaisse must run before the codes are copied into the family data. In manual
                // entry it rewrites the three code boxes from the chosen caisse, so the copy picks
                // up the new codes.
                InitCaisse(currentCaisse);

                currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD = textBox_Assure_Regime.Text;
                currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_CAI = textBox_Assure_Caisse.Text;
                currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_UGE = textBox_Assure_Centre.Text;
                SetModified(true);
            }
        }

        /// <summary>
        /// Opens the caisse entry dialog in create mode when no fund matches the typed codes, and
        /// in modify mode otherwise. Either way the fund table is saved at once.
        /// </summary>
        private void buttonModifierCaisse_Click(object sender, EventArgs e)
        {
            FormSaisieCaisse formSaisieCaisse = new FormSaisieCaisse();

            currentCaisse = GetCaisse();

            //sélection de la caisse en cours
            if (currentCaisse == null)
            {
                // Prefills the new fund with the codes already typed, so the user only adds the
                // remaining details.
                Caisse newCaisse = new Caisse();
                newCaisse.BDD_RGG_COD = textBox_Assure_Regime.Text;
                newCaisse.BDD_RTT_CAI = textBox_Assure_Caisse.Text;
                newCaisse.BDD_RTT_UGE = textBox_Assure_Centre.Text;
                formSaisieCaisse.InitializeView(TypeFormSaisieCaisse.Saisie, newCaisse);

                if (formSaisieCaisse.ShowDialog() == DialogResult.OK)
                {
                    Caisse newCaisse2 = formSaisieCaisse.CaisseSaisie;
                    AccesBDD.AjouterCaisse(ref newCaisse2);

                    // Looks the fund up again from the code boxes so that currentCaisse holds the
                    // stored record before the display is refreshed.
                    this.currentCaisse = GetCaisse();
                    Consulteur_PdT.BDD.AccesBDD.Save();
                    InitCaisse(currentCaisse);

                    SetModified(true);
                }
            }
            else
            {
                // This branch does not call SetModified. The fund change is written by Save, and
                // the beneficiary's codes stay the same.
                formSaisieCaisse.InitializeView(TypeFormSaisieCaisse.Modification, currentCaisse);
                if (formSaisieCaisse.ShowDialog() == DialogResult.OK)
                {
                    Caisse modifCaisse = formSaisieCaisse.CaisseSaisie;
                    AccesBDD.ModifierCaisse(modifCaisse);
                    this.currentCaisse = GetCaisse();
                    Consulteur_PdT.BDD.AccesBDD.Save();
                    InitCaisse(currentCaisse);
                }
            }
        }

        /// <summary>
        /// Fills or clears the caisse display boxes and sets the create or modify button. Every
        /// call shown passes currentCaisse, so the null test on the field matches the argument.
        /// </summary>
        private void InitCaisse(Caisse caisse)
        {
            // The picker button is offered only in manual entry mode.
            buttonSelectionnerCaisse.Visible = saisieManuelle;

            if (currentCaisse != null)
            {
                // Outside manual entry the code boxes keep their values, and only the descriptive
                // fields are refreshed.
                if (saisieManuelle)
                {
                    this.textBox_Assure_Regime.Text = caisse.BDD_RGG_COD;
                    this.textBox_Assure_Caisse.Text = caisse.BDD_RTT_CAI;
                    this.textBox_Assure_Centre.Text = caisse.BDD_RTT_UGE;
                }
                this.buttonAjouterModifier.Visible = true;

                //affectation des infos de la caisse.
                this.textBox_Assure_CaisseNom.Text = caisse.BDD_NOM_CAISSE;
                this.textBox_Assure_Adresse.Text = caisse.BDD_ADR1_CAISSE;
                this.textBox_Assure_CP.Text = caisse.BDD_CP_CAISSE;
                this.textBox_Assure_Ville.Text = caisse.BDD_VILLE_CAISSE;
                this.textBox_Assure_Cedex.Text = caisse.BDD_CEDEX_CAISSE;
                this.textBox_Assure_CaisseTelephone.Text = caisse.BDD_TEL_CAISSE;
                this.textBox_Assure_CaisseFax.Text = caisse.BDD_FAX_CAISSE;

                this.buttonAjouterModifier.Text = "Modifier ...";
                this.toolTipInfo.SetToolTip(this.buttonAjouterModifier, "Permet de modifier les données de la caisse.");
            }
            else
            {
                //current caisse est null, c'est donc une saisie.
                if (saisieManuelle)
                {
                    this.textBox_Assure_Regime.Text = string.Empty;
                    this.textBox_Assure_Caisse.Text = string.Empty;
                    this.textBox_Assure_Centre.Text = string.Empty;
                    this.buttonAjouterModifier.Visible = false;
                }
                else
                {
                    buttonAjouterModifier.Visible = true;
                }

                //affectation des infos de la caisse.
                this.textBox_Assure_CaisseNom.Text = string.Empty;
                this.textBox_Assure_Adresse.Text = string.Empty;
                this.textBox_Assure_CP.Text = string.Empty;
                this.textBox_Assure_Ville.Text = string.Empty;
                this.textBox_Assure_Cedex.Text = string.Empty;
                this.textBox_Assure_CaisseTelephone.Text = string.Empty;
                this.textBox_Assure_CaisseFax.Text = string.Empty;

                this.buttonAjouterModifier.Text = "Créer ...";
                this.toolTipInfo.SetToolTip(this.buttonAjouterModifier, "Permet de créer une nouvelle caisse.");
            }
        }

        /// <summary>
        /// Returns the first fund whose regime, caisse and centre match the boxes. If there is no
        /// exact match, it falls back to centre "0000". For example, with regime 01, caisse 751 and
        /// centre 1234 and no match, it retries 01/751/0000.
        /// </summary>
        private Caisse GetCaisse()
        {
            Caisse[] resultats = AccesBDD.RechercherCaisses(ModeRecherche.Numero, textBox_Assure_Regime.Text, textBox_Assure_Caisse.Text, textBox_Assure_Centre.Text);
            if (resultats.Length == 0)
            {
                resultats = AccesBDD.RechercherCaisses(ModeRecherche.Numero, textBox_Assure_Regime.Text, textBox_Assure_Caisse.Text, "0000");
            }

            // All three boxes empty gives null even when the search returned rows.
            if (resultats.Length == 0 || textBox_Assure_Regime.Text + textBox_Assure_Caisse.Text + textBox_Assure_Centre.Text == string.Empty)
            {
                return null;
            }
            if (resultats.Length >= 1)
            {
                return resultats[0];
            }
            return null;
        }


        /// <summary>
        /// Asks about saving only when edits are pending. Cancel is the default button.
        /// </summary>
        private void FormFicheAdministrative_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isModified)
            {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Voulez-vous enregistrer les modifications apportées à '" + this.Text + "'?", "ConsulteurPdT - Enregistrer modifications", System.Windows.Forms.MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);
                switch (result)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        {
                            // A failed save cancels the close so the user keeps the unsaved data.
                            if (!EnregistrerTout())
                            {
                                //if error on saving
                                e.Cancel = true;
                            }

                            // Unregistering the message filter stops the application from passing
                            // messages to this form once it has closed.
                            Application.RemoveMessageFilter(this);
                        }
                        break;

                    case System.Windows.Forms.DialogResult.No:
                        {
                            Application.RemoveMessageFilter(this);
                        }
                        break;

                    // Closing is aborted and the filter stays registered because the form remains
                    // open.
                    case System.Windows.Forms.DialogResult.Cancel:
                        {
                            e.Cancel = true;
                        }
                        break;

                    // Any other result is treated like closing without saving.
                    default:
                        Application.RemoveMessageFilter(this);
                        break;
                }
            }
            else
            {
                //try to break wheel event calls to avoid MSG on unset winForm.
                Application.RemoveMessageFilter(this);
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            SetModified(true);
        }

        /// <summary>
        /// Warns before discarding edits in the current AMC panel. TYP_COMP "1", "2" or "3" selects
        /// which named user control is checked. The &amp;&amp; binds tighter than ||, so only the
        /// control for the current type is cast and tested.
        /// </summary>
        private void comboBoxTypeAMC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "1" && ((UserControlAMC_Mutuelle)this.panel_AMC_UserControl.Controls["UserControlAMC_Mutuelle"]).IsModified ||
                (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "2" && ((UserControlAMC_AMC)this.panel_AMC_UserControl.Controls["UserControlAMC_AMC"]).IsModified) ||
                (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == "3" && ((UserControlAMC_CMU)this.panel_AMC_UserControl.Controls["UserControlAMC_CMU"]).IsModified))
            {
                if (System.Windows.Forms.MessageBox.Show("Si vous changez le type d'AMC, les données non sauvegardées seront perdues.\nVoulez-vous continuer ?", "ConsulteurPdT - Changement de type d'AMC", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    // The handler is detached while the combo box is reset so the reset does not
                    // raise this event again. The index equals the stored code, so "2" restores
                    // index 2.
                    this.comboBox_AMC_Type.SelectedIndexChanged -= new EventHandler(this.comboBoxTypeAMC_SelectedIndexChanged);
                    this.comboBox_AMC_Type.SelectedIndex = Int32.Parse(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP);
                    this.comboBox_AMC_Type.SelectedIndexChanged += new EventHandler(this.comboBoxTypeAMC_SelectedIndexChanged);
                    return;
                }
            }

            // Stores the new index as the type code, for example index 3 becomes "3".
            // AMC_Initialise then rebuilds the panel for that type after it has been cleared.
            currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP = comboBox_AMC_Type.SelectedIndex.ToString();
            this.panel_AMC_UserControl.Controls.Clear();
            this.AMC_Initialise();
            SetModified(true);
        }

        /// <summary>
        /// Works like the AMC type switch, except that the stored code is the index plus one. Code
        /// "1" is the mutual-insurance panel and "2" is the AMC panel.
        /// </summary>
        private void comboBox_AttestationPapier_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currentBeneficiaire.BDD_TYP_ATTES == "1" && ((UserControlAttestationPapier_Mutuelle)this.panel_AttestationPapier_UserControl.Controls["UserControlAttestationPapier_Mutuelle"]).IsModified ||
                (currentBeneficiaire.BDD_TYP_ATTES == "2" && ((UserControlAttestationPapier_AMC)this.panel_AttestationPapier_UserControl.Controls["UserControlAttestationPapier_AMC"]).IsModified))
            {
                if (System.Windows.Forms.MessageBox.Show("Si vous changez le type d'attestation papier, les données non sauvegardées seront perdues.\nVoulez-vous continuer ?", "ConsulteurPdT - Changement de type d'attestation papier", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    this.comboBox_AttestationPapier_Type.SelectedIndexChanged -= new EventHandler(this.comboBox_AttestationPapier_Type_SelectedIndexChanged);
                    // Subtracting 1 turns the stored code back into an index, so "2" restores
                    // index 1.
                    this.comboBox_AttestationPapier_Type.SelectedIndex = Int32.Parse(currentBeneficiaire.BDD_TYP_ATTES) - 1;
                    this.comboBox_AttestationPapier_Type.SelectedIndexChanged += new EventHandler(this.comboBox_AttestationPapier_Type_SelectedIndexChanged);
                    return;
                }
            }

            // Index 0 is stored as "1" and index 1 as "2".
            currentBeneficiaire.BDD_TYP_ATTES = (comboBox_AttestationPapier_Type.SelectedIndex + 1).ToString();
            this.panel_AttestationPapier_UserControl.Controls.Clear();
            this.AttestationPapier_Initialise();
            SetModified(true);
        }
        /// <summary>
        /// Processes all three code boxes whatever the sender is, then flags the record.
        /// </summary>
        private void NumeroCaisse_ValueChanged(object sender, EventArgs e)
        {
            Saisie.IgnoreQuotes(textBox_Assure_Caisse);
            Saisie.IgnoreQuotes(textBox_Assure_Regime);
            Saisie.IgnoreQuotes(textBox_Assure_Centre);

            SetModified(true);
        }

        /// <summary>
        /// Expects a DataGridView as sender.
        /// </summary>
        private void dataGridView_AMO_PeriodesCouverture_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The record is flagged as soon as the user puts a cell in edit mode, even if its value
            // ends up unchanged. Mono also begins an edit when the grid is bound, without focus.
            if ((sender as DataGridView).ContainsFocus)
                SetModified(true);
        }

        /// <summary>
        /// Blocks Enter in text boxes. SuppressKeyPress keeps the key from reaching the control, so
        /// no line break or default handling follows.
        /// </summary>
        private void textBox_NoEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Expects a TextBox as sender. Read-only boxes show the arrow cursor and editable ones
        /// show the text cursor.
        /// </summary>
        private void control_ReadOnlyChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox.ReadOnly)
            {
                textBox.Cursor = Cursors.Default;
            }
            else
            {
                textBox.Cursor = Cursors.IBeam;
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose. The base form
        /// is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
