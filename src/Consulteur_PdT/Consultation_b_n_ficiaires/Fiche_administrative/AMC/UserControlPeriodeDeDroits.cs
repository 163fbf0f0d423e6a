/*
 * Shows up to three rights periods of one beneficiary, either CMU or mutuelle depending on the
 * TypeDroits given, and lets them be edited when manual entry is on. InitializeView fills the grid
 * through AddDroit and, in read-only mode, sets the status label through AfficheEtat. Enregistrer
 * later copies the grid rows back into the same three slots of a beneficiary. Both methods read
 * currentType, so InitializeView must run before Enregistrer. Grid events set IsModified, which
 * raises IsModifiedChanged for the host; a successful Enregistrer or a fresh InitializeView resets
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC
{
    public partial class UserControlPeriodeDeDroits : UserControl
    {
        #region Propriétés privées
        Beneficiaire currentBeneficiaire;
        /// <summary>
        /// Set by InitializeView before any AddDroit call, since AddDroit reads it to choose
        /// between raw editable values and the display form with sentinel dates replaced.
        /// </summary>
        bool saisieManuelle;
        bool isModified;
        /// <summary>
        /// Chooses whether the CMU or the mutuelle fields are read for display and written by
        /// Enregistrer.
        /// </summary>
        TypeDroits currentType;
        #endregion

        #region Propriétés Publiques
        /// <summary>
        /// The setter raises IsModifiedChanged only when the value really changes; setting the same
        /// value again notifies nobody.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                if (value != isModified)
                {
                    isModified = value;
                    if (IsModifiedChanged != null)
                        IsModifiedChanged(this, new EventArgs());
                }
            }
        }
        #endregion

        #region Evenements
        /// <summary>
        /// Raised by the IsModified setter on each real change of the flag.
        /// </summary>
        public event EventHandler IsModifiedChanged;
        #endregion


        public UserControlPeriodeDeDroits()
        {
            InitializeComponent();
        }

        #region Méthodes privées

        /// <summary>
        /// Rows are appended to whatever the grid already holds, and a slot with an empty begin or
        /// end date adds no row. Pairs are added in slot order, so when slot 1 is empty, slot 2
        /// lands in row 0, and Enregistrer later writes row 0 into slot 1.
        /// </summary>
        internal void InitializeView(TypeDroits type, Beneficiaire beneficiaire, bool _saisieManuelle)
        {
            currentBeneficiaire = beneficiaire;
            saisieManuelle = _saisieManuelle;
            currentType = type;
            // One flag per slot, true only when AddDroit showed that period as current.
            bool Droit1 = false;
            bool Droit2 = false;
            bool Droit3 = false;

            // An unknown TypeDroits throws here, after the fields have been set but before any row
            // is added.
            switch (currentType)
            {
                case TypeDroits.CMU:
                    groupBoxPeriodesDeDroits.Text = "Périodes de droits CMU";
                    Droit1 = AddDroit(beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1, beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1);
                    Droit2 = AddDroit(beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2, beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2);
                    Droit3 = AddDroit(beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3, beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3);
                    break;

                case TypeDroits.Mutuelle:
                    groupBoxPeriodesDeDroits.Text = "Périodes de droits mutuelle";
                    Droit1 = AddDroit(beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1, beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1);
                    Droit2 = AddDroit(beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2, beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2);
                    Droit3 = AddDroit(beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3, beneficiaire.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3);
                    break;

                default: throw new Exception("TypeDroits - valeur inconnue");
            }
            
            // In manual entry, adding and deleting rows are allowed only when fewer than three
            // periods were loaded, because the grid holds at most three. With three loaded, the
            // rows can still be edited but not added or removed. The open/closed label is hidden
            // in this mode.
            if (saisieManuelle)
            {
                if (dataGridViewPeriodesDeDroits.Rows.Count < 3)
                {
                    dataGridViewPeriodesDeDroits.AllowUserToAddRows = true;
                    dataGridViewPeriodesDeDroits.AllowUserToDeleteRows = true;
                }
                dataGridViewPeriodesDeDroits.ReadOnly = false;
                column_AMO_PeriodesDroitsAMODu.ReadOnly = false;
                column_AMO_PeriodesDroitsAMOAu.ReadOnly = false;
                dataGridViewPeriodesDeDroits.Cursor = Cursors.IBeam;
                labelPeriodesDeDroits.Visible = false;
            }
            else
                AfficheEtat(Droit1 || Droit2 || Droit3);

            // Filling the grid does not count as a change. Resetting here raises IsModifiedChanged
            // only if the flag was still true from a previous edit.
            IsModified = false;
        }

        /// <summary>
        /// Adds one row for a begin/end pair and reports whether that period covers today. It
        /// returns true only in read-only mode, so in manual mode all three results stay false.
        /// </summary>
        private bool AddDroit(string Du, string Au)
        {
            // Both dates must be non-empty; a pair with either side empty adds nothing and returns
            // false.
            if (Du != String.Empty && Au != String.Empty)
            {
                if (saisieManuelle)
                {
                    // Manual mode shows the strings exactly as stored, sentinel dates included,
                    // and never bolds a row.
                    int nbRows = dataGridViewPeriodesDeDroits.Rows.Add();
                    dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, nbRows].Value = Du;
                    dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, nbRows].Value = Au;
                    return false;
                }
                else
                {
                    int nbRows = dataGridViewPeriodesDeDroits.Rows.Add();
                    // For display, a DateMin begin or a DateMax end is shown as DateExtremum
                    // instead.
                    dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, nbRows].Value = Du != AccesKitInteg.DateMin ? Du : AccesKitInteg.DateExtremum;
                    dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, nbRows].Value = Au != AccesKitInteg.DateMax ? Au : AccesKitInteg.DateExtremum;

                    // The test uses the raw strings, not the displayed ones, and is half-open: a
                    // period is current when begin <= today < end. Example: begin yesterday and
                    // end tomorrow gives true, while an end of today gives false.
                    if (!saisieManuelle && AccesKitInteg.GetDate(Du) <= DateTime.Today && DateTime.Today < AccesKitInteg.GetDate(Au))
                    {
                        // Both cells get a bold copy of the first cell's style and the same
                        // tooltip, marking the current period.
                        DataGridViewCellStyle styleActuelle = new DataGridViewCellStyle(dataGridViewPeriodesDeDroits[0, nbRows].Style);
                        styleActuelle.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
                        dataGridViewPeriodesDeDroits.Rows[nbRows].Cells[column_AMO_PeriodesDroitsAMODu.Name].Style = styleActuelle;
                        dataGridViewPeriodesDeDroits.Rows[nbRows].Cells[column_AMO_PeriodesDroitsAMOAu.Name].Style = styleActuelle;

                        string strToolTipText = "Période en cours.";
                        dataGridViewPeriodesDeDroits.Rows[nbRows].Cells[column_AMO_PeriodesDroitsAMODu.Name].ToolTipText = strToolTipText;
                        dataGridViewPeriodesDeDroits.Rows[nbRows].Cells[column_AMO_PeriodesDroitsAMOAu.Name].ToolTipText = strToolTipText;
                        return true;
                    }
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Shows green "ouverts" text when any loaded period covers today, and red "fermés" text
        /// otherwise, including when no period was loaded.
        /// </summary>
        private void AfficheEtat(bool DroitsOuverts)
        {
            if (DroitsOuverts)
            {
                labelPeriodesDeDroits.ForeColor = Color.FromArgb(70, 190, 35); //vert
                labelPeriodesDeDroits.Text = "Droits OUVERTS ce jour.";
            }
            else
            {
                labelPeriodesDeDroits.ForeColor = Color.FromArgb(200, 0, 50); //rouge
                labelPeriodesDeDroits.Text = "Droits FERMES ce jour.";
            }
        }
        #endregion

        #region Événements

        /// <summary>
        /// Any selection the user makes is cleared at once, so no cell stays highlighted.
        /// </summary>
        private void dataGridViewPeriodesDeDroits_SelectionChanged(object sender, EventArgs e)
        {
            dataGridViewPeriodesDeDroits.ClearSelection();
        }

        /// <summary>
        /// Raised only for rows the user adds; with CellBeginEdit below, this is where manual
        /// entry marks the control modified.
        /// </summary>
        private void dataGridViewPeriodesDeDroits_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            IsModified = true;
            // The count includes the new-row placeholder. Example: one loaded period plus the
            // placeholder gives 2; after the first added row it is 3, and after the second it is
            // 4, which means three periods, so adding stops.
            if (dataGridViewPeriodesDeDroits.Rows.Count == 4) //le conteneur peut accepter 3 périodes + la ligne d'ajout
                dataGridViewPeriodesDeDroits.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Editing an existing period marks the control modified, as soon as the user puts a cell
        /// in edit mode (Mono also begins an edit when the grid is bound, without focus).
        /// </summary>
        private void dataGridViewPeriodesDeDroits_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dataGridViewPeriodesDeDroits.ContainsFocus)
                IsModified = true;
        }
        #endregion

        #region Méthodes publiques

        /// <summary>
        /// Counts the grid's data rows, leaving out the new-row placeholder shown while adding is
        /// allowed, and returns the count as a string for the NB_DRT_* fields. Example: two periods
        /// plus the placeholder give "2".
        /// </summary>
        private string NombreDeLignes(DataGridView dgv)
        {
            int nbRows = 0;
            foreach (DataGridViewRow row in dgv.Rows)
                if (!row.IsNewRow)
                    nbRows++;

            return nbRows.ToString("0");
        }

        /// <summary>
        /// Returns false if anything throws, including an unknown currentType, and then leaves
        /// IsModified unchanged. Fields already written before the exception stay written.
        /// </summary>
        public bool Enregistrer(ref Beneficiaire benefAModifier)
        {
            try
            {
                switch (currentType)
                {
                    case TypeDroits.CMU:
                        // The count is written first and then read back to decide how many slots
                        // to fill. Slots at or above the count keep their old values rather than
                        // being cleared. Example: two rows give "2", so slots 1 and 2 are
                        // overwritten and slot 3 is untouched.
                        benefAModifier.DonneesBeneficiaire.DonnesComplementaires.NB_DRT_CMU = NombreDeLignes(dataGridViewPeriodesDeDroits);

                        if (byte.Parse(benefAModifier.DonneesBeneficiaire.DonnesComplementaires.NB_DRT_CMU) > 0)
                        {
                            // Row i goes to slot i+1. A cell whose Value is null is stored as an
                            // empty string; otherwise its text passes through
                            // Saisie.SaisieProtegee first.
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_1 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 0].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 0].Value.ToString()) : string.Empty;
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_1 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 0].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 0].Value.ToString()) : string.Empty;
                        }
                        if (byte.Parse(benefAModifier.DonneesBeneficiaire.DonnesComplementaires.NB_DRT_CMU) > 1)
                        {
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_2 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 1].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 1].Value.ToString()) : string.Empty;
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_2 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 1].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 1].Value.ToString()) : string.Empty;
                        }
                        if (byte.Parse(benefAModifier.DonneesBeneficiaire.DonnesComplementaires.NB_DRT_CMU) > 2)
                        {
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DCMU_DEB_3 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 2].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 2].Value.ToString()) : string.Empty;
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DCMU_FIN_3 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 2].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 2].Value.ToString()) : string.Empty;
                        }
                        break;

                    case TypeDroits.Mutuelle:
                        // Same steps as the CMU branch, applied to the NB_DRT_AMC count and the
                        // DAMC_* slots.
                        benefAModifier.DonneesBeneficiaire.DonnesComplementaires.NB_DRT_AMC = NombreDeLignes(dataGridViewPeriodesDeDroits);

                        if (byte.Parse(benefAModifier.DonneesBeneficiaire.DonnesComplementaires.NB_DRT_AMC) > 0)
                        {
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_1 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 0].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 0].Value.ToString()) : string.Empty;
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_1 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 0].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 0].Value.ToString()) : string.Empty;
                        }
                        if (byte.Parse(benefAModifier.DonneesBeneficiaire.DonnesComplementaires.NB_DRT_AMC) > 1)
                        {
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_2 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 1].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 1].Value.ToString()) : string.Empty;
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_2 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 1].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 1].Value.ToString()) : string.Empty;
                        }
                        if (byte.Parse(benefAModifier.DonneesBeneficiaire.DonnesComplementaires.NB_DRT_AMC) > 2)
                        {
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DAMC_DEB_3 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 2].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 2].Value.ToString()) : string.Empty;
                            benefAModifier.DonneesBeneficiaire.DonnesComplementaires.DAMC_FIN_3 = dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 2].Value != null ? Saisie.SaisieProtegee(dataGridViewPeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 2].Value.ToString()) : string.Empty;
                        }
                        break;

                    default: throw new Exception("TypeDroits - valeur inconnue");
                }

                // Only a complete write clears the modified flag, which notifies the host through
                // IsModifiedChanged.
                IsModified = false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
