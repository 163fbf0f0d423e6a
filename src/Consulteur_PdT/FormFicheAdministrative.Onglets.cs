/*
 * Fills the tabs of the beneficiary record window from currentBeneficiaire and saves the edited
 * record. Each *_Initialise method copies one block of beneficiary data into its tab's controls
 * and hides or removes the tab, or parts of it, when flags show the data is absent. Each returns
 * false if any exception occurs. The shared saisieManuelle flag switches between read display,
 * where bound dates are blanked or replaced, current periods are bolded and empty tabs are
 * removed, and manual entry, where raw values show, grids are editable and tabs are kept. The AMC
 * and paper-attestation tabs host a user control chosen by a type code, and its IsModifiedChanged
 * events feed SetModified, which keeps isModified, the Save button and the " *" title suffix in
 * step. EnregistrerTout validates input in add mode, gathers the data, checks for duplicates,
 * writes through BDD.AccesBDD, and then switches the form to modification mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative;
using Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC;
using Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.Attestation_papier;

namespace Consulteur_PdT
{
    public partial class FormFicheAdministrative : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
    {
        #region Assuré
        /// <summary>
        /// Copies the insured person's identity, regime, caisse, SEF service, Carte Vitale and
        /// European-data fields from currentBeneficiaire into the Assuré tab. Any exception is
        /// caught and turned into a false return, and fields already filled stay as they are.
        /// </summary>
        internal bool Assure_Initialise()
        {
            try
            {
                textBox_Assure_Nom.Text = currentBeneficiaire.DonnesAssure.NOM_USG_ASS;
                textBox_Assure_Prenom.Text = currentBeneficiaire.DonnesAssure.PRM_USG_ASS;
                textBox_Assure_DateNaissance.Text = currentBeneficiaire.DonnesAssure.NAIS_ASS;
                textBox_Assure_Rang.Text = currentBeneficiaire.DonnesAssure.RNG_ASS;

                textBox_Assure_NomPatronymique.Text = currentBeneficiaire.DonneesFamille.NomPatronymique.NOM_PAT;

                textBox_Assure_Regime.Text = currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD;
                textBox_Assure_Caisse.Text = currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_CAI;
                textBox_Assure_Centre.Text = currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_UGE;
                textBox_Assure_Libelle.Text = currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB;
                textBox_Assure_Gestion.Text = currentBeneficiaire.DonneesFamille.InformationsFamille.GST_COD;

                // A field guarded by a flag is written only when the flag equals
                // AccesKitInteg.TRUE; otherwise the text box keeps whatever text it already held.
                if (currentBeneficiaire.DonneesFamille.InformationsFamille.FLAG_LIB_MIG == KitIntegrateur.AccesKitInteg.TRUE)
                {
                    textBox_Assure_LibelleMigrant.Text = currentBeneficiaire.DonneesFamille.InformationsFamille.LIB_MIG;
                }
                // GetCaisse's result is stored in currentCaisse, which is shared form state, and
                // then passed to InitCaisse.
                currentCaisse = GetCaisse();
                InitCaisse(currentCaisse);
                if (currentBeneficiaire.DonneesFamille.ServiceAMOFamille.FLAG_SEF == KitIntegrateur.AccesKitInteg.TRUE)
                {
                    textBox_Assure_LibelleCodeSEF.Text = currentBeneficiaire.DonneesFamille.ServiceAMOFamille.LIB_COD_SEF;
                    // The SEF dates sit under both flags: FLAG_SEF must be TRUE to show the label,
                    // and FLAG_DATE_SEF must also be TRUE to show the dates.
                    if (currentBeneficiaire.DonneesFamille.ServiceAMOFamille.FLAG_DATE_SEF == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        // In read mode, a start of DateMin or an end of DateMax is shown as
                        // blank instead of the raw bound. Manual entry shows and saves the raw
                        // bounds.
                        textBox_Assure_ServiceAMODu.Text = (!saisieManuelle && currentBeneficiaire.DonneesFamille.ServiceAMOFamille.DEB_SEF == AccesKitInteg.DateMin ? string.Empty : currentBeneficiaire.DonneesFamille.ServiceAMOFamille.DEB_SEF);
                        textBox_Assure_ServiceAMOAu.Text = (!saisieManuelle && currentBeneficiaire.DonneesFamille.ServiceAMOFamille.FIN_SEF == AccesKitInteg.DateMax ? string.Empty : currentBeneficiaire.DonneesFamille.ServiceAMOFamille.FIN_SEF);
                    }
                }
                textBox_Assure_NumeroSerieCarte.Text = currentBeneficiaire.DonneesFamille.DonneesCarteVitale.NUM_CV;
                // In manual entry the last-update date is today's short date instead of the card's
                // DAT_OP.
                if (saisieManuelle)
                {
                    textBox_Assure_DateDerniereMAJ.Text = System.DateTime.Now.ToShortDateString();
                }
                else
                {
                    textBox_Assure_DateDerniereMAJ.Text = currentBeneficiaire.DonneesFamille.DonneesCarteVitale.DAT_OP;
                }
                if (currentBeneficiaire.DonneesFamille.DonneesCarteVitale.FLAG_FDV_CRT == KitIntegrateur.AccesKitInteg.TRUE)
                {
                    textBox_Assure_DateFinValidite.Text = currentBeneficiaire.DonneesFamille.DonneesCarteVitale.FDV_CRT;
                }
                textBox_Assure_TypeCarte.Text = currentBeneficiaire.DonneesFamille.DonneesCarteVitale.TYP_CV;
                // The European data button is usable only when the family's FLAG_EXP_F is TRUE;
                // any other value disables it.
                button_Assure_DonnesEuropeennes.Enabled = (currentBeneficiaire.DonneesExperimentationsEuropeennesFamille.FLAG_EXP_F == KitIntegrateur.AccesKitInteg.TRUE);

                return true;
            }
            catch
            {
                return false;
            }
        }

        private void UpdateAutoCompleteLists()
        {
        }
        #endregion

        #region Accidents du travail
        /// <summary>
        /// Fills the work-accident tab with up to three accidents, or removes the tab. The tab
        /// stays only if the beneficiary quality is exactly "Assuré", or the regime code is "02"
        /// with management code "A2", or manual entry is on. Returns false on any exception.
        /// </summary>
        internal bool AT_Initialise()
        {
            try
            {
                if ((currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT == "Assuré")
                    || ((currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD == "02") && (currentBeneficiaire.DonneesFamille.InformationsFamille.GST_COD == "A2")) || saisieManuelle)
                {
                    // The tab is removed even in manual entry when none of the three flags is
                    // TRUE, and the early return of true counts this as success.
                    if ((currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT1 != KitIntegrateur.AccesKitInteg.TRUE)
                        && (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT2 != KitIntegrateur.AccesKitInteg.TRUE)
                        && (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT3 != KitIntegrateur.AccesKitInteg.TRUE))
                    {
                        tabControlAdministratif.TabPages.Remove(tabPageAT);
                        return true;
                    }
                    // Each accident block is handled on its own: with FLAG_AT1 TRUE its three
                    // fields are filled, otherwise its group box is hidden, so a record with only
                    // AT2 shows just the second group.
                    if (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT1 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        textBox_AT_CodeGestionAT1.Text = currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT1;
                        textBox_AT_IdentifiantAT1.Text = currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT1;
                        textBox_AT_OrganismeGestionnaireAT1.Text = currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE1;
                    }
                    else
                    {
                        groupBox_AT_AccidentTravail1.Visible = false;
                    }
                    if (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT2 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        textBox_AT_CodeGestionAT2.Text = currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT2;
                        textBox_AT_IdentifiantAT2.Text = currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT2;
                        textBox_AT_OrganismeGestionnaireAT2.Text = currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE2;
                    }
                    else
                    {
                        groupBox_AT_AccidentTravail2.Visible = false;
                    }
                    if (currentBeneficiaire.DonneesFamille.AccidentsTravail.FLAG_AT3 == KitIntegrateur.AccesKitInteg.TRUE)
                    {
                        textBox_AT_CodeGestionAT3.Text = currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT3;
                        textBox_AT_IdentifiantAT3.Text = currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT3;
                        textBox_AT_OrganismeGestionnaireAT3.Text = currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE3;
                    }
                    else
                    {
                        groupBox_AT_AccidentTravail3.Visible = false;
                    }
                }
                else
                {
                    tabControlAdministratif.TabPages.Remove(tabPageAT);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region AMO
        /// <summary>
        /// Rebuilds the two AMO grids: up to seven exoneration coverage periods and up to three AMO
        /// rights periods. Each grid is cleared first so that a repeated call does not append the
        /// rows twice. Returns false on any exception.
        /// </summary>
        internal bool AMO_Initialise()
        {
            try
            {
                textBox_AMO_ExonerationsTicketModerateur.Text = currentBeneficiaire.DonneesProtegees.DonneesETM.LIB_ETM;
                dataGridView_AMO_PeriodesCouverture.Rows.Clear();
                // The code column joins COD_ALD_n and COD_SITU_n by plain string concatenation
                // with no separator. AMO_AddPeriodeCouverture skips any slot whose start or end is
                // empty.
                AMO_AddPeriodeCouverture(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_1, currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_1,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_1 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_1);
                AMO_AddPeriodeCouverture(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_2, currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_2,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_2 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_2);
                AMO_AddPeriodeCouverture(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_3, currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_3,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_3 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_3);
                AMO_AddPeriodeCouverture(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_4, currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_4,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_4 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_4);
                AMO_AddPeriodeCouverture(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_5, currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_5,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_5 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_5);
                AMO_AddPeriodeCouverture(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_6, currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_6,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_6 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_6);
                AMO_AddPeriodeCouverture(currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_7, currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_7,
                    currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_7 + currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_7);
                // Manual entry lets the user add and delete rows only while fewer than seven
                // periods were loaded, seven being the number of slots read above; with all seven
                // loaded the grid stays fixed.
                if (saisieManuelle && dataGridView_AMO_PeriodesCouverture.Rows.Count < 7)
                {
                    dataGridView_AMO_PeriodesCouverture.AllowUserToAddRows = true;
                    dataGridView_AMO_PeriodesCouverture.AllowUserToDeleteRows = true;
                }
                dataGridView_AMO_PeriodesDeDroits.Rows.Clear();
                AMO_AddPeriodeDroitsAMO(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1, currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1);
                AMO_AddPeriodeDroitsAMO(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2, currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2);
                AMO_AddPeriodeDroitsAMO(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3, currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3);
                // The same rule applies to rights periods, which have three slots.
                if (saisieManuelle && dataGridView_AMO_PeriodesDeDroits.Rows.Count < 3)
                {
                    dataGridView_AMO_PeriodesDeDroits.AllowUserToAddRows = true;
                    dataGridView_AMO_PeriodesDeDroits.AllowUserToDeleteRows = true;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Adds one row to the AMO rights grid. Nothing is added unless both dates are non-empty.
        /// In read mode, a period that contains today is bolded and given a tooltip.
        /// </summary>
        private void AMO_AddPeriodeDroitsAMO(string Du, string Au)
        {
            if ((Du != string.Empty) && (Au != string.Empty))
            {
                int numero = dataGridView_AMO_PeriodesDeDroits.Rows.Add();
                // In read mode, dates equal to DateMin or DateMax are shown as DateExtremum instead
                // of the raw bound. Manual entry shows and saves the raw bounds.
                dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, numero].Value = (saisieManuelle || Du != AccesKitInteg.DateMin ? Du : AccesKitInteg.DateExtremum);
                dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, numero].Value = (saisieManuelle || Au != AccesKitInteg.DateMax ? Au : AccesKitInteg.DateExtremum);
                // The current-period test includes the start and excludes the end: with Du today
                // and Au tomorrow the row is bold, with Au today it is not. The test is skipped in
                // manual entry, so manual rows are never highlighted. It compares the raw Du and
                // Au, not the displayed DateExtremum text.
                if (!saisieManuelle && (AccesKitInteg.GetDate(Du) <= DateTime.Today) && (DateTime.Today < AccesKitInteg.GetDate(Au)))
                {
                    // The new style copies the first cell's style and replaces only the font, with
                    // bold 8.25 pt; the same style object is then assigned to both date cells.
                    DataGridViewCellStyle cellStyle = new DataGridViewCellStyle(dataGridView_AMO_PeriodesDeDroits[0, numero].Style);
                    cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
                    dataGridView_AMO_PeriodesDeDroits.Rows[numero].Cells[column_AMO_PeriodesDroitsAMODu.Name].Style = cellStyle;
                    dataGridView_AMO_PeriodesDeDroits.Rows[numero].Cells[column_AMO_PeriodesDroitsAMOAu.Name].Style = cellStyle;
                    string infoBulle = "Période en cours.";
                    dataGridView_AMO_PeriodesDeDroits.Rows[numero].Cells[column_AMO_PeriodesDroitsAMODu.Name].ToolTipText = infoBulle;
                    dataGridView_AMO_PeriodesDeDroits.Rows[numero].Cells[column_AMO_PeriodesDroitsAMOAu.Name].ToolTipText = infoBulle;
                }
            }
        }

        /// <summary>
        /// Coverage-period counterpart of AMO_AddPeriodeDroitsAMO, with the same empty-date skip,
        /// the same DateMin/DateMax display rule and the same current-period bolding, which here
        /// also covers the code cell.
        /// </summary>
        private void AMO_AddPeriodeCouverture(string Du, string Au, string Code)
        {
            if ((Du != string.Empty) && (Au != string.Empty))
            {
                int numero = dataGridView_AMO_PeriodesCouverture.Rows.Add();
                dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, numero].Value = (saisieManuelle || Du != AccesKitInteg.DateMin ? Du : AccesKitInteg.DateExtremum);
                dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, numero].Value = (saisieManuelle || Au != AccesKitInteg.DateMax ? Au : AccesKitInteg.DateExtremum);
                dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, numero].Value = Code;
                if (!saisieManuelle && (AccesKitInteg.GetDate(Du) <= DateTime.Today) && (DateTime.Today < AccesKitInteg.GetDate(Au)))
                {
                    DataGridViewCellStyle cellStyle = new DataGridViewCellStyle(dataGridView_AMO_PeriodesCouverture[0, numero].Style);
                    cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
                    dataGridView_AMO_PeriodesCouverture.Rows[numero].Cells[column_AMO_PeriodesCouvertureDu.Name].Style = cellStyle;
                    dataGridView_AMO_PeriodesCouverture.Rows[numero].Cells[column_AMO_PeriodesCouvertureAu.Name].Style = cellStyle;
                    dataGridView_AMO_PeriodesCouverture.Rows[numero].Cells[column_AMO_PeriodesCouvertureCode.Name].Style = cellStyle;
                    string infoBulle = "Période en cours.";
                    dataGridView_AMO_PeriodesCouverture.Rows[numero].Cells[column_AMO_PeriodesCouvertureDu.Name].ToolTipText = infoBulle;
                    dataGridView_AMO_PeriodesCouverture.Rows[numero].Cells[column_AMO_PeriodesCouvertureAu.Name].ToolTipText = infoBulle;
                    dataGridView_AMO_PeriodesCouverture.Rows[numero].Cells[column_AMO_PeriodesCouvertureCode.Name].ToolTipText = infoBulle;
                }
            }
        }

        #endregion

        #region AMC

        /// <summary>
        /// Sets up the AMC tab by hosting one user control chosen by TYP_COMP. The type combo is
        /// editable only in manual entry. An empty or unrecognised type selects index 0 in manual
        /// entry and removes the tab otherwise. Returns false on any exception.
        /// </summary>
        internal bool AMC_Initialise()
        {
            try
            {
                comboBox_AMC_Type.ReadOnly = !saisieManuelle;
                if (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP == string.Empty)
                {
                    if (saisieManuelle)
                    {
                        comboBox_AMC_Type.SelectedIndex = 0;
                    }
                    else
                    {
                        tabControlAdministratif.TabPages.Remove(tabPageAMC);
                    }
                    return true;
                }
                // Byte.Parse throws on text that is not a whole number from 0 to 255, which lands
                // in the catch and returns false. The parsed value is kept in the TYP_COMP field
                // for the rest of the form.
                TYP_COMP = Byte.Parse(currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP);
                // Types 1, 2 and 3 map to the Mutuelle, AMC and CMU controls and to combo indexes
                // 1, 2 and 3; index 0 is what manual entry selects for an empty or other value.
                switch (TYP_COMP)
                {
                    case 1:
                        UserControlAMC_Mutuelle userControlAMC_Mutuelle = new UserControlAMC_Mutuelle();
                        userControlAMC_Mutuelle.Dock = DockStyle.Fill;
                        // The handler is attached before InitializeView, so any IsModifiedChanged
                        // raised while the view is filled already reaches SetModified.
                        userControlAMC_Mutuelle.IsModifiedChanged += new EventHandler(userControlAMC_Mutuelle_IsModifiedChanged);
                        userControlAMC_Mutuelle.InitializeView(currentBeneficiaire, saisieManuelle);
                        panel_AMC_UserControl.Controls.Add(userControlAMC_Mutuelle);
                        comboBox_AMC_Type.SelectedIndex = 1;
                        break;
                    case 2:
                        UserControlAMC_AMC userControlAMC_AMC = new UserControlAMC_AMC();
                        userControlAMC_AMC.Dock = DockStyle.Fill;
                        userControlAMC_AMC.IsModifiedChanged += new EventHandler(userControlAMC_AMC_IsModifiedChanged);
                        userControlAMC_AMC.InitializeView(currentBeneficiaire, saisieManuelle);
                        panel_AMC_UserControl.Controls.Add(userControlAMC_AMC);
                        comboBox_AMC_Type.SelectedIndex = 2;
                        break;
                    case 3:
                        UserControlAMC_CMU userControlAMC_CMU = new UserControlAMC_CMU();
                        userControlAMC_CMU.Dock = DockStyle.Fill;
                        userControlAMC_CMU.IsModifiedChanged += new EventHandler(userControlAMC_CMU_IsModifiedChanged);
                        userControlAMC_CMU.InitializeView(currentBeneficiaire, saisieManuelle);
                        panel_AMC_UserControl.Controls.Add(userControlAMC_CMU);
                        comboBox_AMC_Type.SelectedIndex = 3;
                        break;
                    default:
                        if (saisieManuelle)
                        {
                            comboBox_AMC_Type.SelectedIndex = 0;
                        }
                        else
                        {
                            tabControlAdministratif.TabPages.Remove(tabPageAMC);
                        }
                        break;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards only a change to modified. When the control reports IsModified as false, the
        /// form flag is left as it is, so only a save clears it.
        /// </summary>
        private void userControlAMC_AMC_IsModifiedChanged(object sender, EventArgs e)
        {
            if ((sender as UserControlAMC_AMC).IsModified)
            {
                SetModified(true);
            }
        }

        private void userControlAMC_CMU_IsModifiedChanged(object sender, EventArgs e)
        {
            if ((sender as UserControlAMC_CMU).IsModified)
            {
                SetModified(true);
            }
        }

        private void userControlAMC_Mutuelle_IsModifiedChanged(object sender, EventArgs e)
        {
            if ((sender as UserControlAMC_Mutuelle).IsModified)
            {
                SetModified(true);
            }
        }

        #endregion

        #region Attestation Papier

        /// <summary>
        /// Hosts the paper-attestation user control chosen by BDD_TYP_ATTES and selects the
        /// matching combo entry. Returns false on any exception.
        /// </summary>
        internal bool AttestationPapier_Initialise()
        {
            try
            {
                // The selection handler is detached while SelectedIndex is set from code and
                // attached again at the end, so loading the record does not run the handler as if
                // the user had changed the type.
                comboBox_AttestationPapier_Type.SelectedIndexChanged -= new EventHandler(comboBox_AttestationPapier_Type_SelectedIndexChanged);
                if (currentBeneficiaire.BDD_TYP_ATTES == string.Empty)
                {
                    // An empty type is written back to the beneficiary as "1". The Mutuelle
                    // attestation is therefore the default, and later code, including the
                    // IsModifiedChanged handler, sees "1".
                    currentBeneficiaire.BDD_TYP_ATTES = "1";
                }
                switch (currentBeneficiaire.BDD_TYP_ATTES)
                {
                    case "1":
                        UserControlAttestationPapier_Mutuelle userControlAttestationPapier_Mutuelle = new UserControlAttestationPapier_Mutuelle();
                        userControlAttestationPapier_Mutuelle.Dock = DockStyle.Fill;
                        userControlAttestationPapier_Mutuelle.InitializeView(currentBeneficiaire, saisieManuelle);
                        // Here the handler is attached after InitializeView, so changes raised
                        // while the view is filled do not mark the form modified.
                        userControlAttestationPapier_Mutuelle.IsModifiedChanged += new EventHandler(userControlAttestationPapier_IsModifiedChanged);
                        panel_AttestationPapier_UserControl.Controls.Add(userControlAttestationPapier_Mutuelle);
                        comboBox_AttestationPapier_Type.SelectedIndex = 0;
                        break;
                    case "2":
                        UserControlAttestationPapier_AMC userControlAttestationPapier_AMC = new UserControlAttestationPapier_AMC();
                        userControlAttestationPapier_AMC.Dock = DockStyle.Fill;
                        userControlAttestationPapier_AMC.InitializeView(currentBeneficiaire, saisieManuelle);
                        userControlAttestationPapier_AMC.IsModifiedChanged += new EventHandler(userControlAttestationPapier_IsModifiedChanged);
                        panel_AttestationPapier_UserControl.Controls.Add(userControlAttestationPapier_AMC);
                        comboBox_AttestationPapier_Type.SelectedIndex = 1;
                        break;
                    // Any other value hosts no control and leaves the combo selection as it was.
                    default:
                        break;
                }
                comboBox_AttestationPapier_Type.SelectedIndexChanged += new EventHandler(comboBox_AttestationPapier_Type_SelectedIndexChanged);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Finds the hosted control that matches the current BDD_TYP_ATTES by its key in the
        /// panel's Controls collection, and marks the form modified only if that control reports
        /// IsModified.
        /// </summary>
        private void userControlAttestationPapier_IsModifiedChanged(object sender, EventArgs e)
        {
            if (currentBeneficiaire.BDD_TYP_ATTES == "1")
            {
                if ((panel_AttestationPapier_UserControl.Controls["UserControlAttestationPapier_Mutuelle"] as UserControlAttestationPapier_Mutuelle).IsModified)
                {
                    SetModified(true);
                }
            }
            else if (currentBeneficiaire.BDD_TYP_ATTES == "2")
            {
                if ((panel_AttestationPapier_UserControl.Controls["UserControlAttestationPapier_AMC"] as UserControlAttestationPapier_AMC).IsModified)
                {
                    SetModified(true);
                }
            }
        }

        #endregion

        #region Enregistrement

        /// <summary>
        /// Printing is enabled only after a fully successful save; a failed save leaves the print
        /// button as it was.
        /// </summary>
        private void buttonEnregistrer_Click(object sender, EventArgs e)
        {
            if (EnregistrerTout())
            {
                buttonImprimer.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the whole record and returns whether it succeeded. In add mode it first checks the
        /// required fields and the birth date. Normal data, and in manual entry also manual data,
        /// are then gathered, and only if this succeeds is the beneficiary added or updated and the
        /// database saved.
        /// </summary>
        private bool EnregistrerTout()
        {
            if (currentType == TypeFormFicheAdministrative.Ajout)
            {
                errorProvider.Clear();
                Boolean controlNom = true;
                // &= on bool always evaluates its right side, so every validator runs and every
                // empty field gets its error mark, not just the first one found.
                controlNom &= Validation.Saisie.ValiderChampObligatoire(errorProvider, textBoxNom);
                controlNom &= Validation.Saisie.ValiderChampObligatoire(errorProvider, textBoxPrenom);
                controlNom &= Validation.Saisie.ValiderChampObligatoire(errorProvider, textBoxNIR, textBoxNIRCle);
                controlNom &= Validation.Saisie.ValiderChampObligatoire(errorProvider, textBoxNIRCle);
                Boolean controlRangBeneficiaire = Validation.Saisie.ValiderChampObligatoire(errorProvider, textBox_Beneficiaire_Rang);
                controlNom &= controlRangBeneficiaire;

                // A missing rank switches to the beneficiary tab so that the marked field is
                // visible.
                if (!controlRangBeneficiaire)
                {
                    tabControlAdministratif.SelectedTab = tabPageBeneficiaire;
                }

                if (!controlNom)
                {
                    MessageBox.Show("Les zones marquées en rouge sont obligatoires.\nVeuillez les renseigner.", "ConsulteurPdT - Saisie invalide", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // A birth date equal to today is accepted only after the user answers Yes;
                // answering No cancels the save before any data is gathered.
                if ((dateTimePickerNaissance.Text == System.DateTime.Now.ToShortDateString()) && (System.Windows.Forms.MessageBox.Show("La date de naissance saisie pour le bénéficiaire est : " + dateTimePickerNaissance.Text + " (aujourd'hui).\n\nVoulez-vous continuer ?", "ConsulteurPdT - Date de naissance", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No))
                {
                    return false;
                }
            }

            #region Enregistrement des données normales
            bool successfulProcedure = true;
            // Both gathering steps run even if the first one fails, because &= does not
            // short-circuit.
            successfulProcedure &= EnregistrerDonneesNormales();
            #endregion

            #region Enregistrement des données saisies manuellement
            if (saisieManuelle)
            {
                successfulProcedure &= EnregistrerDonneesSaisieManuelle();
            }
            #endregion

            #region Sauvegarde des changements dans la BDD
            if (successfulProcedure)
            {
                switch (currentType)
                {
                    case TypeFormFicheAdministrative.Ajout:
                        Beneficiaire beneficiaireExistant = null;
                        BDD.TypeAction properToDo = BDD.TypeAction.Aucune;
                        Beneficiaire[] beneficiairesATester = new Beneficiaire[] { currentBeneficiaire };
                        // The beneficiary is passed through a one-element array so that
                        // ControleDesDonneesBeneficiaire can take it by ref, and a false result is
                        // reported to the user as a duplicate.
                        if (!(BDD.AccesBDD.ControleDesDonneesBeneficiaire(ref beneficiairesATester[0], ref beneficiaireExistant, ref properToDo)))
                        {
                            MessageBox.Show("Le bénéficiaire '" + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN + " " + currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN + "' est déjà présent dans la base !", "ConsulteurPdT - Enregistrement impossible", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // A duplicate returns false, as any failed save: nothing was written,
                            // the window stays open and the modified flag and the add mode stay as
                            // they were, so saving again repeats the same duplicate check.
                            return false;
                        }
                        BDD.AccesBDD.AjouterBeneficiaire(ref currentBeneficiaire);
                        break;
                    case TypeFormFicheAdministrative.Modification:
                        BDD.AccesBDD.ModifierBeneficiaire(currentBeneficiaire);
                        break;
                    // Any mode other than add or modification returns false without saving and
                    // without touching the modified flag.
                    default:
                        return false;
                }
                // After a first successful add the form becomes a modification form. The identity
                // fields are locked and the date picker is swapped for a read-only text box
                // showing its date, so the next save updates the same record instead of adding it
                // again.
                if (currentType == TypeFormFicheAdministrative.Ajout)
                {
                    currentType = TypeFormFicheAdministrative.Modification;
                    textBoxNom.ReadOnly = true;
                    textBoxPrenom.ReadOnly = true;
                    textBoxNIR.ReadOnly = true;
                    textBoxNIRCle.ReadOnly = true;
                    textBox_Beneficiaire_Rang.ReadOnly = true;
                    dateTimePickerNaissance.ReadOnly = true;
                    dateTimePickerNaissance.Visible = false;
                    textBoxNaissance.Text = dateTimePickerNaissance.Value.ToShortDateString();
                    textBoxNaissance.Visible = true;
                }
                // Save runs after the add or modify call, and SetModified(false) then clears the
                // title marker and disables the Save button.
                BDD.AccesBDD.Save();
                SetModified(false);
            #endregion Sauvegarde des changements dans la BDD
            }
            else
            {
                // When gathering fails, the form is flagged modified so that the Save button stays
                // enabled for another attempt.
                SetModified(true);
                MessageBox.Show("Impossible d'enregistrer les modifications apportées à la fiche !\n\nVeuillez contacter votre revendeur.", "ConsulteurPdT - Enregistrement impossible", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return successfulProcedure;
        }

        /// <summary>
        /// Keeps isModified, the Save button and the window title in step. It acts only when the
        /// state changes, so the " *" suffix is added once and removed once: a title "Fiche"
        /// becomes "Fiche *" and then "Fiche" again.
        /// </summary>
        private void SetModified(bool stateToSet)
        {
            if (stateToSet != isModified)
            {
                buttonEnregistrer.Enabled = stateToSet;
                isModified = stateToSet;
                if (stateToSet)
                {
                    Text = Text + " *";
                }
                else
                {
                    // Removing the last two characters relies on the " *" appended above still
                    // being at the end of the title.
                    Text = Text.Remove(Text.Length - 2, 2);
                }
            }
        }

        #endregion Enregistrement
    }
}
