/*
 * Copies what the administrative sheet shows back into the shared currentBeneficiaire object, and
 * handles the sheet's buttons and its tab and grid events. EnregistrerDonneesSaisieManuelle reads
 * the text boxes and the two AMO grids and stores each value through
 * Validation.Saisie.SaisieProtegee. It then passes the object by ref to the AMC user control
 * chosen by TYP_COMP. EnregistrerDonneesNormales stamps the save date, time and comment, then
 * hands off to the paper-attestation control chosen by BDD_TYP_ATTES. The button handlers open
 * modal windows (print, contact entry, doctor choice, European data) that read or replace
 * currentBeneficiaire, and they call SetModified(true) when the user confirms a change.
 */
using System;
using System.Windows.Forms;

using Consulteur_PdT.BDD;
using Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC;
using Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.Attestation_papier;
using Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative;
using Consulteur_PdT.Validation;

namespace Consulteur_PdT
{
    public partial class FormFicheAdministrative : Form, IMessageFilter
    {
        #region Fonctions Propres

        /// <summary>
        /// Sauvegarde les données saisies manuellement dans l'objet "currentBeneficiaire"
        /// </summary>
        private bool EnregistrerDonneesSaisieManuelle()
        {
            // Administratif - Bénéficiaire
            currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NOM_USG_BEN = Validation.Saisie.SaisieProtegee(textBoxNom.Text);
            // Every typed value is stored only after it passes through
            // Validation.Saisie.SaisieProtegee, so the object never holds the raw text box content
            // directly.
            currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.PRM_USG_BEN = Validation.Saisie.SaisieProtegee(textBoxPrenom.Text);
            // The birth date comes from the picker, not from a text box, so it skips
            // SaisieProtegee. ToShortDateString formats it with the current culture, so the stored
            // string changes with the machine's regional settings.
            currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NAIS_BEN = dateTimePickerNaissance.Value.ToShortDateString();
            // The NIR and its key are written into the family record (DonneesFamille), not the
            // beneficiary record, although they are typed on the beneficiary tab.
            currentBeneficiaire.DonneesFamille.InformationsFamille.NIR_ASS = Validation.Saisie.SaisieProtegee(textBoxNIR.Text);
            currentBeneficiaire.DonneesFamille.InformationsFamille.CLE_ASS = Validation.Saisie.SaisieProtegee(textBoxNIRCle.Text);
            currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_RNG = Validation.Saisie.SaisieProtegee(textBox_Beneficiaire_Rang.Text);
            currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.BEN_QLT = Validation.Saisie.SaisieProtegee(textBox_Beneficiaire_Qualite.Text);
            // The certified NIR, its key and its certification date are kept in their own
            // NIRCertifie group, apart from the NIR entered above.
            currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.NIR_CER = Validation.Saisie.SaisieProtegee(textBox_Beneficiaire_NIRCertifie.Text);
            currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.CLE_CER = Validation.Saisie.SaisieProtegee(textBox_Beneficiaire_NIRCertifieCle.Text);
            currentBeneficiaire.DonneesBeneficiaire.NIRCertifie.DAT_CER = Validation.Saisie.SaisieProtegee(textBox_Beneficiaire_DateCertification.Text);
            currentBeneficiaire.DonneesBeneficiaire.MedecinTraitant.TRA_DEC = Validation.Saisie.SaisieProtegee(textBox_Beneficiaire_MedecinTraitantDeclare.Text);
            currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.ZONE_SPEC_REG = Validation.Saisie.SaisieProtegee(textBox_Beneficiaire_RegimeInfosSpecifiques.Text);

            // Administratif - Assuré
            currentBeneficiaire.DonnesAssure.NOM_USG_ASS = Validation.Saisie.SaisieProtegee(textBox_Assure_Nom.Text);
            // Insured-person fields are split between DonnesAssure and several DonneesFamille
            // groups; each text box has one fixed destination.
            currentBeneficiaire.DonnesAssure.PRM_USG_ASS = Validation.Saisie.SaisieProtegee(textBox_Assure_Prenom.Text);
            currentBeneficiaire.DonneesFamille.NomPatronymique.NOM_PAT = Validation.Saisie.SaisieProtegee(textBox_Assure_NomPatronymique.Text);
            // The regime code typed here is also the one copied to the beneficiary tab by
            // tabControlAdministratif_Selecting.
            currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_COD = Validation.Saisie.SaisieProtegee(textBox_Assure_Regime.Text);
            currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_CAI = Validation.Saisie.SaisieProtegee(textBox_Assure_Caisse.Text);
            currentBeneficiaire.DonneesFamille.InformationsFamille.RTT_UGE = Validation.Saisie.SaisieProtegee(textBox_Assure_Centre.Text);
            currentBeneficiaire.DonneesFamille.InformationsFamille.RGG_LIB = Validation.Saisie.SaisieProtegee(textBox_Assure_Libelle.Text);
            currentBeneficiaire.DonneesFamille.InformationsFamille.GST_COD = Validation.Saisie.SaisieProtegee(textBox_Assure_Gestion.Text);
            currentBeneficiaire.DonneesFamille.InformationsFamille.LIB_MIG = Validation.Saisie.SaisieProtegee(textBox_Assure_LibelleMigrant.Text);
            // Unlike the beneficiary's birth date, the insured person's birth date is free text,
            // so no date format is enforced here.
            currentBeneficiaire.DonnesAssure.NAIS_ASS = Validation.Saisie.SaisieProtegee(textBox_Assure_DateNaissance.Text);
            currentBeneficiaire.DonnesAssure.RNG_ASS = Validation.Saisie.SaisieProtegee(textBox_Assure_Rang.Text);
            currentBeneficiaire.DonneesFamille.ServiceAMOFamille.DEB_SEF = Validation.Saisie.SaisieProtegee(textBox_Assure_ServiceAMODu.Text);
            currentBeneficiaire.DonneesFamille.ServiceAMOFamille.FIN_SEF = Validation.Saisie.SaisieProtegee(textBox_Assure_ServiceAMOAu.Text);
            currentBeneficiaire.DonneesFamille.ServiceAMOFamille.LIB_COD_SEF = Validation.Saisie.SaisieProtegee(textBox_Assure_LibelleCodeSEF.Text);
            // Card number, last update, end of validity and card type are stored as typed strings,
            // with no parsing or date check.
            currentBeneficiaire.DonneesFamille.DonneesCarteVitale.NUM_CV = Validation.Saisie.SaisieProtegee(textBox_Assure_NumeroSerieCarte.Text);
            currentBeneficiaire.DonneesFamille.DonneesCarteVitale.DAT_OP = Validation.Saisie.SaisieProtegee(textBox_Assure_DateDerniereMAJ.Text);
            currentBeneficiaire.DonneesFamille.DonneesCarteVitale.FDV_CRT = Validation.Saisie.SaisieProtegee(textBox_Assure_DateFinValidite.Text);
            currentBeneficiaire.DonneesFamille.DonneesCarteVitale.TYP_CV = Validation.Saisie.SaisieProtegee(textBox_Assure_TypeCarte.Text);

            // Administratif - AT
            currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT1 = Validation.Saisie.SaisieProtegee(textBox_AT_CodeGestionAT1.Text);
            // The three work-accident slots each take a code, an identifier and an organisation,
            // read from fixed text boxes whether or not they are filled.
            currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT1 = Validation.Saisie.SaisieProtegee(textBox_AT_IdentifiantAT1.Text);
            currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE1 = Validation.Saisie.SaisieProtegee(textBox_AT_OrganismeGestionnaireAT1.Text);
            currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT2 = Validation.Saisie.SaisieProtegee(textBox_AT_CodeGestionAT2.Text);
            currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT2 = Validation.Saisie.SaisieProtegee(textBox_AT_IdentifiantAT2.Text);
            currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE2 = Validation.Saisie.SaisieProtegee(textBox_AT_OrganismeGestionnaireAT2.Text);
            currentBeneficiaire.DonneesFamille.AccidentsTravail.GST_COD_AT3 = Validation.Saisie.SaisieProtegee(textBox_AT_CodeGestionAT3.Text);
            currentBeneficiaire.DonneesFamille.AccidentsTravail.IDT_AT3 = Validation.Saisie.SaisieProtegee(textBox_AT_IdentifiantAT3.Text);
            currentBeneficiaire.DonneesFamille.AccidentsTravail.ORG_GE3 = Validation.Saisie.SaisieProtegee(textBox_AT_OrganismeGestionnaireAT3.Text);

            // Administratif - AMO
            currentBeneficiaire.DonneesProtegees.DonneesETM.LIB_ETM = Validation.Saisie.SaisieProtegee(textBox_AMO_ExonerationsTicketModerateur.Text);

            // The row count is stored as a string before the rows themselves are read. Each
            // numbered pair below is written only when the count reaches its slot. Numbered fields
            // above the current count are not written here, so they keep whatever they held
            // before.
            currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NB_DRT_AMO = NombreDeLignes(dataGridView_AMO_PeriodesDeDroits);
            // The count is parsed back from the string on each test. It is written by
            // NombreDeLignes just above, so it always holds a plain integer.
            if(byte.Parse(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NB_DRT_AMO) > 0)
            {
                // A null cell becomes an empty string. Any other value is converted with ToString
                // and then passed through SaisieProtegee. Row 0 fills the _1 fields.
                currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_1 = dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 0].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 0].Value.ToString());
                currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_1 = dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 0].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 0].Value.ToString());
            }
            // With a count of 2, this block and the one before it run, filling the _1 and _2
            // fields from rows 0 and 1.
            if(byte.Parse(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NB_DRT_AMO) > 1)
            {
                currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_2 = dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 1].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 1].Value.ToString());
                currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_2 = dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 1].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 1].Value.ToString());
            }
            // Rows 0 to 2 are the only ones copied into numbered fields. A count of 4 still stores
            // 4 in NB_DRT_AMO, but only three start/end pairs are written.
            if(byte.Parse(currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.NB_DRT_AMO) > 2)
            {
                currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_DEB_3 = dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 2].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMODu.Name, 2].Value.ToString());
                currentBeneficiaire.DonneesBeneficiaire.InformationsBeneficiaire.DAMO_FIN_3 = dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 2].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesDeDroits[column_AMO_PeriodesDroitsAMOAu.Name, 2].Value.ToString());
            }

            // Coverage periods follow the same pattern as the rights periods, with seven numbered
            // slots (rows 0 to 6) instead of three.
            currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC = NombreDeLignes(dataGridView_AMO_PeriodesCouverture);
            if(byte.Parse(currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC) > 0)
            {
                // Start and end cells are handled like the rights periods: null becomes empty,
                // anything else is converted and protected.
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_1 =  dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 0].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 0].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_1 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 0].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 0].Value.ToString());

                // The code cell is left-aligned and padded to at least five characters, so both
                // Substring calls below stay in range. Null becomes five spaces, and "A" becomes
                // "A" followed by four spaces.
                string code = string.Format("{0,-5}", dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 0].Value == null ? string.Empty : dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 0].Value.ToString());
                // The first character becomes COD_ALD_1. It is taken from the padded string, and
                // only then does it go through SaisieProtegee.
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_1 = Validation.Saisie.SaisieProtegee(code.Substring(0, 1));
                // Characters 1 to 4 become COD_SITU_1. For "X1234" that gives "X" and "1234".
                // Characters after the fifth are dropped, and a short code leaves trailing spaces
                // in this field.
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_1 = Validation.Saisie.SaisieProtegee(code.Substring(1, 4));
            }
            // Row 1 fills the _2 fields. The split of the code cell is the same in every block.
            if(byte.Parse(currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC) > 1)
            {
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_2 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 1].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 1].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_2 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 1].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 1].Value.ToString());

                // Same padding and 1 + 4 split as for row 0, here on the row 1 code cell.
                string code = string.Format("{0,-5}", dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 1].Value == null ? string.Empty : dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 1].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_2 = Validation.Saisie.SaisieProtegee(code.Substring(0, 1));
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_2 = Validation.Saisie.SaisieProtegee(code.Substring(1, 4));
            }
            if(byte.Parse(currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC) > 2)
            {
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_3 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 2].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 2].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_3 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 2].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 2].Value.ToString());

                string code = string.Format("{0,-5}", dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 2].Value == null ? string.Empty : dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 2].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_3 = Validation.Saisie.SaisieProtegee(code.Substring(0, 1));
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_3 = Validation.Saisie.SaisieProtegee(code.Substring(1, 4));
            }
            // Each further block reads the next grid row into the next numbered set of fields, as
            // long as the count is large enough.
            if(byte.Parse(currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC) > 3)
            {
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_4 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 3].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 3].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_4 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 3].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 3].Value.ToString());

                string code = string.Format("{0,-5}", dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 3].Value == null ? string.Empty : dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 3].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_4 = Validation.Saisie.SaisieProtegee(code.Substring(0, 1));
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_4 = Validation.Saisie.SaisieProtegee(code.Substring(1, 4));
            }
            if(byte.Parse(currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC) > 4)
            {
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_5 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 4].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 4].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_5 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 4].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 4].Value.ToString());

                string code = string.Format("{0,-5}", dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 4].Value == null ? string.Empty : dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 4].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_5 = Validation.Saisie.SaisieProtegee(code.Substring(0, 1));
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_5 = Validation.Saisie.SaisieProtegee(code.Substring(1, 4));
            }
            if(byte.Parse(currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC) > 5)
            {
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_6 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 5].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 5].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_6 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 5].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 5].Value.ToString());

                string code = string.Format("{0,-5}", dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 5].Value == null ? string.Empty : dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 5].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_6 = Validation.Saisie.SaisieProtegee(code.Substring(0, 1));
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_6 = Validation.Saisie.SaisieProtegee(code.Substring(1, 4));
            }
            // This is the last block, row 6 into the _7 fields. Rows after the seventh are counted
            // in NB_PER_CC but not copied.
            if(byte.Parse(currentBeneficiaire.DonneesProtegees.DonneesETM.NB_PER_CC) > 6)
            {
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_DEB_7 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 6].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureDu.Name, 6].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.CC_FIN_7 = dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 6].Value == null ? string.Empty : Validation.Saisie.SaisieProtegee(dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureAu.Name, 6].Value.ToString());

                string code = string.Format("{0,-5}", dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 6].Value == null ? string.Empty : dataGridView_AMO_PeriodesCouverture[column_AMO_PeriodesCouvertureCode.Name, 6].Value.ToString());
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_ALD_7 = Validation.Saisie.SaisieProtegee(code.Substring(0, 1));
                currentBeneficiaire.DonneesProtegees.DonneesETM.COD_SITU_7 = Validation.Saisie.SaisieProtegee(code.Substring(1, 4));
            }

            // Administratif - AMC
            switch (currentBeneficiaire.DonneesBeneficiaire.DonnesComplementaires.TYP_COMP)
            {
                // TYP_COMP picks which AMC user control saves its own fields. Each control is
                // found by name in panel_AMC_UserControl and gets currentBeneficiaire by ref, so
                // it can modify or replace the object. The control must already be in the panel
                // under that exact name when this runs.
                case "1":
                    // The as cast yields null when no control of that name and type is in the
                    // panel.
                    UserControlAMC_Mutuelle mutuelle = panel_AMC_UserControl.Controls["UserControlAMC_Mutuelle"] as UserControlAMC_Mutuelle;
                    mutuelle.Enregistrer(ref currentBeneficiaire);
                    break;
                case "2":
                    UserControlAMC_AMC amc = panel_AMC_UserControl.Controls["UserControlAMC_AMC"] as UserControlAMC_AMC;
                    amc.Enregistrer(ref currentBeneficiaire);
                    break;
                case "3":
                    UserControlAMC_CMU cmu = panel_AMC_UserControl.Controls["UserControlAMC_CMU"] as UserControlAMC_CMU;
                    cmu.Enregistrer(ref currentBeneficiaire);
                    break;
                // Any other TYP_COMP value, including an empty one, saves no AMC data.
                default:
                    break;
            }             

            // The method always returns true when it reaches the end. An exception thrown by a
            // cast, a parse or a user control goes to the caller, because this method has no
            // catch.
            return true;
        }

        /// <summary>
        /// Counts the grid's real rows and returns the total as a string, which is the form the NB_
        /// fields store.
        /// </summary>
        private string NombreDeLignes(DataGridView dgv)
        {
            // An empty grid gives "0", so none of the numbered blocks in the save run.
            int rowtotal = 0;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // The placeholder row a grid shows for adding entries is skipped. A grid with two
                // entries and that placeholder returns "2", not "3".
                if (r.IsNewRow == false)
                    rowtotal++;
            }

            // The "0" format writes the integer as plain digits with no separators, which
            // byte.Parse in the caller reads back directly.
            return rowtotal.ToString("0");
        }

        /// <summary>
        /// Sauvegarde les données administratives ne pouvant pas être saisies manuellement dans l'objet "currentBeneficiaire"
        /// </summary>
        private bool EnregistrerDonneesNormales()
        {
            // Unlike the manual-entry save, this method reports failure through its return value
            // instead of throwing.
            bool result;

            // Fields assigned before a failure keep their new values. A false result does not roll
            // back the date, time or comment already written.
            try
            {
                // Général
                currentBeneficiaire.DonneesConsultation.DATE_ENREG = System.DateTime.Today.ToShortDateString();
                // The date and time are read in two separate calls, and both use the current
                // culture's short formats.
                currentBeneficiaire.DonneesConsultation.HEURE_ENREG = System.DateTime.Now.ToShortTimeString();
                // The comment text box is protected and stored on every save, even when it was not
                // edited.
                currentBeneficiaire.BDD_COMMENT_BEN = Validation.Saisie.SaisieProtegee(textBox_Beneficiaire_Commentaires.Text);

                // Données spécifiques suivant le type d'attestation
                if(currentBeneficiaire.BDD_TYP_ATTES == "1")
                {
                    // A BDD_TYP_ATTES of "1" selects the mutual-type attestation control by name
                    // in panel_AttestationPapier_UserControl. The control then writes its own
                    // fields into currentBeneficiaire by ref.
                    UserControlAttestationPapier_Mutuelle ucAMutuelle = panel_AttestationPapier_UserControl.Controls["UserControlAttestationPapier_Mutuelle"] as UserControlAttestationPapier_Mutuelle;
                    ucAMutuelle.Enregistrer(ref currentBeneficiaire);
                }
                else if(currentBeneficiaire.BDD_TYP_ATTES == "2")
                {
                    // A value of "2" selects the AMC attestation control. Any other value leaves
                    // the attestation fields untouched.
                    UserControlAttestationPapier_AMC ucAAMC = panel_AttestationPapier_UserControl.Controls["UserControlAttestationPapier_AMC"] as UserControlAttestationPapier_AMC;
                    ucAAMC.Enregistrer(ref currentBeneficiaire);
                }

                // This is reached only when every step above completed without an exception.
                result = true;
            }
            catch
            {
                // The bare catch turns every exception into false, including a null control from a
                // failed as cast.
                result = false;
            }

            return result;
        }
        #endregion

        #region Evènements Utilisateur
        /// <summary>
        /// Imprime la fiche administrative
        /// </summary>
        private void buttonImprimer_Click(object sender, EventArgs e)
        {
            // Si la fiche a été modifié on propose de l'enregistrer avant l'impression
            if (IsModified == true)
            {
                // Shown only when IsModified is true. It warns that unsaved data will not appear
                // on the printout and offers Yes, No or Cancel.
                DialogResult choix = MessageBox.Show("Cette fiche administrative contient des données qui n'ont pas été enregistrées,\nces données n'apparaitront pas à l'impression.\n\nVoulez vous enregistrer les modifications ?", "ConsulteurPdT - Impression", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                switch (choix)
                {
                    // Yes saves everything first, so the print window sees the updated
                    // currentBeneficiaire.
                    case DialogResult.Yes:
                        EnregistrerTout();
                        break;
                    // Cancel leaves without printing and without saving.
                    case DialogResult.Cancel:
                        return;
                    // No prints the object as it stands, without the unsaved edits.
                    default:
                        break;
                }
            }

            // Ouverture de la fenêtre
            FormImpression formImpression = new FormImpression();
            // The print window gets the current application configuration and beneficiary object,
            // then opens modally.
            formImpression.InitializeView(currentAppConfig, currentBeneficiaire);
            formImpression.ShowDialog();
        }

        /// <summary>
        /// Permet de modifier les coordonnées du bénéficiaire saisies manuellement
        /// </summary>
        private void buttonModifierCoordonneesSaisies_Click(object sender, EventArgs e)
        {
            // The contact-entry window starts from the current beneficiary and, on OK, returns a
            // Resultat object that takes its place.
            FormSaisieCoordonnees formSaisieCoordonnees = new FormSaisieCoordonnees();
            formSaisieCoordonnees.InitializeView(currentBeneficiaire);
            if (formSaisieCoordonnees.ShowDialog() == DialogResult.OK)
            {
                // The form's reference now points to the object returned by the dialog. Anything
                // that still holds the old reference no longer sees the changes.
                currentBeneficiaire = formSaisieCoordonnees.Resultat;
                // Builds the display text from address, postcode, city and two phone numbers,
                // skipping each part that equals string.Empty. With address "A", postcode "B",
                // city "C" and no phones, the result is "A", a line break, then "B C" and a line
                // break.
                textBox_Beneficiaire_CoordonneesSaisies.Text = (currentBeneficiaire.BDD_ADR_BEN != string.Empty ? currentBeneficiaire.BDD_ADR_BEN + System.Environment.NewLine : string.Empty) + (currentBeneficiaire.BDD_CP_BEN != string.Empty ? currentBeneficiaire.BDD_CP_BEN + " " : string.Empty) + (currentBeneficiaire.BDD_VILLE_BEN != string.Empty ? currentBeneficiaire.BDD_VILLE_BEN + System.Environment.NewLine : string.Empty) + (currentBeneficiaire.BDD_TEL1_BEN != string.Empty ? currentBeneficiaire.BDD_TEL1_BEN + System.Environment.NewLine : string.Empty) + (currentBeneficiaire.BDD_TEL2_BEN != string.Empty ? currentBeneficiaire.BDD_TEL2_BEN : string.Empty);
                // Confirming the dialog marks the sheet as modified, even if no field actually
                // changed.
                SetModified(true);
            }
        }

        /// <summary>
        /// Sélectionner un médecin parmi la liste
        /// </summary>
        private void buttonSelectionnerMedecin_Click(object sender, EventArgs e)
        {
            // The doctor picker opens on the beneficiary's current doctor id.
            FormSelectionMedecin formSelectMedecin = new FormSelectionMedecin();
            formSelectMedecin.InitializeView(currentBeneficiaire.idMedecin);
            if (formSelectMedecin.ShowDialog() == DialogResult.OK)
            {
                // An empty id after OK means the user cleared the choice.
                currentBeneficiaire.idMedecin = formSelectMedecin.idMedecinSelectionne;

                // With no id, currentMedecin is set to null and no database read happens.
                // Otherwise the doctor record is loaded through AccesBDD.LireMedecin.
                if(currentBeneficiaire.idMedecin == string.Empty)
                    currentMedecin = null;
                else
                    currentMedecin = AccesBDD.LireMedecin(currentBeneficiaire.idMedecin);

                // InitMedecin is called with the result even when it is null, so the doctor
                // section is redrawn in both cases.
                InitMedecin(currentMedecin);
                SetModified(true);
            }
        }

        /// <summary>
        /// Ouvre la fenêtre des données européennes pour l'assuré
        /// </summary>
        private void buttonDonneesEuropeennes_Click(object sender, EventArgs e)
        {
            // Opens the European data window for the beneficiary scope. The same window class
            // serves the family scope in the handler below.
            FormDonneesExperimentationsEU donneesEU = new FormDonneesExperimentationsEU();
            // The beneficiary goes in by ref together with the manual-entry flag, so the
            // European-data window can change or replace currentBeneficiaire. OK in manual entry
            // marks the record as modified.
            donneesEU.InitializeView(TypeExperimentationEU.Beneficiaire, ref currentBeneficiaire, saisieManuelle);
            // Outside manual entry, confirming the window does not mark the sheet as modified.
            if (donneesEU.ShowDialog() == DialogResult.OK && saisieManuelle)
                SetModified(true);
        }

        /// <summary>
        /// Ouvre la fenêtre des données européennes pour la famille
        /// </summary>
        private void button_Assure_DonnesEuropeennes_Click(object sender, EventArgs e)
        {
            // Same flow as the beneficiary button, but with TypeExperimentationEU.Famille as the
            // scope.
            FormDonneesExperimentationsEU donneesEU = new FormDonneesExperimentationsEU();
            donneesEU.InitializeView(TypeExperimentationEU.Famille, ref currentBeneficiaire, saisieManuelle);
            // Only OK in manual-entry mode flags the sheet as modified.
            if (donneesEU.ShowDialog() == DialogResult.OK && saisieManuelle)
                SetModified(true);
        }

        /// <summary>
        /// Ferme la fenêtre sans saisir
        /// </summary>
        private void buttonAnnuler_Click(object sender, EventArgs e)
        {
            // Closes the window without calling any save method.
            Close();
        }
        #endregion

        #region Evenements
        /// <summary>
        /// Avoir changer d'onglet
        /// </summary>
        private void tabControlAdministratif_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Runs while the beneficiary tab is being selected, and only in manual entry. It never
            // cancels the tab change.
            if(e.TabPage == tabPageBeneficiaire && saisieManuelle == true)
            {
                // The beneficiary tab's regime code is refreshed from the insured person's regime
                // text box each time the tab opens.
                textBox_Beneficiaire_Regime.Text = textBox_Assure_Regime.Text;
                // The regime label is updated only when a caisse is loaded. With currentCaisse
                // null, the label keeps its previous text.
                if(currentCaisse != null)
                    textBox_Beneficiaire_RegimeLibelle.Text = currentCaisse.BDD_RGG_NOM;
            }
        }

        /// <summary>
        /// Effacer la sélection du datagridview "Exonérations du ticket modérateur - Périodes de droits"
        /// </summary>
        private void dataGridView_AMO_PeriodesDeDroits_SelectionChanged(object sender, EventArgs e)
        {
            // Clears the selection every time it changes, so the rights grid never shows a
            // selected row.
            dataGridView_AMO_PeriodesDeDroits.ClearSelection();
        }

        /// <summary>
        /// Effacer la sélection du datagridview "Exonérations du ticket modérateur - Périodes de couverture"
        /// </summary>
        private void dataGridView_AMO_PeriodesCouverture_SelectionChanged(object sender, EventArgs e)
        {
            // Same behaviour for the coverage grid: any selection is cleared as soon as it is
            // made.
            dataGridView_AMO_PeriodesCouverture.ClearSelection();
        }
        #endregion
    }
}
