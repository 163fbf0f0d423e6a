/*
 * Holds the application's settings as public, mutable fields with default values, grouped by name
 * prefix into performance, warning, card reader and printing options; it has no logic of its own,
 * so other code reads and writes the fields directly.
 */
namespace Consulteur_PdT
{
    using System.Windows.Forms;

    public class AppConfig
    {
        /// <summary>
        /// Being a byte, this value can only range from 0 to 255, and it starts at 0.
        /// </summary>
        public byte Performance_NDerniersJours = 0;
        public bool Performance_SaisieDynamique = true;

        public bool Avertissement_LectureCarteVitale = true;
        public bool Avertissement_RetourDeVisite = true;

        /// <summary>
        /// The reader settings start as empty strings, so code that reads them must handle an unset
        /// value.
        /// </summary>
        public string Lecteur_NumeroDePort = string.Empty;
        public string Lecteur_RepertoireDeDonnees = string.Empty;
        public string Lecteur_KitIntegrateur = string.Empty;

        /// <summary>
        /// Every printing flag here defaults to true, so each one is on until it is changed.
        /// </summary>
        public bool Impr_EnTeteBool = true;
        public string Impr_EnTete = string.Empty;
        public bool Impr_Beneficiaire = true;
        public bool Impr_DonneesAdministratives = true;
        public bool Impr_CoordonneesBeneficiaireCarte = true;
        public bool Impr_CoordonneesBeneficiaireSaisies = true;
        public bool Impr_AccidentsDuTravail = true;
        public bool Impr_DonneesETM = true;
        public bool Impr_MutuelleCarte = true;
        public bool Impr_CoordonneesMutuelleCarte = true;
        public bool Impr_AttestationPapierMutuelle = true;
        public bool Impr_CoordonneesMutuellePapier = true;
        public bool Impr_Commentaires = true;
        public bool Impr_Assure = true;
        public bool Impr_Medecin = true;
        public bool Impr_Caisse = true;
        public bool Impr_ExpEuro = true;
        public bool Impr_ExpFamille = true;
        public bool Impr_ExpBeneficiaire = true;
    }
}
