namespace Consulteur_PdT.BDD
{
    /// <summary>
    /// Le mode d'accès aux enregistrements en base de donnée
    /// </summary>
    public enum ModeRecherche
    {
        /// <summary>
        /// Nom is 0, so an unassigned ModeRecherche means search by name. Reordering members
        /// changes the integer each one maps to.
        /// </summary>
        Nom,
        Numero,
        Tous,
        NDerniersJours,
        Specialite,
    }
    /// <summary>
    /// Beneficiaire is 0, so a default TypeObjetBDD means Beneficiaire: this enum has no "none"
    /// member.
    /// </summary>
    public enum TypeObjetBDD { Beneficiaire, Medecin, Mutuelle, Caisse };
    public enum TypeParamV1 { COM, RepertoireDonnees }
}
