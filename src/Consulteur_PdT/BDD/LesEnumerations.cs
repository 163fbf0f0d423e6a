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
    /// L'action à apporter à un champ en base de données :
    ///     Remplacer : on efface l'ancienne valeur et on la remplace par la nouvelle valeur
    ///     Demander : si la l'ancienne valeur est vide, on la remplace par la nouvelle valeur directement, sinon on demande à l'opérateur de valider le remplacement de la valeur
    ///     Aucune : on ne fait aucun changement sur le champ de la base de données
    /// </summary>
    public enum TypeAction { Remplacer, Demander, Conserver, Aucune };
    /// <summary>
    /// Beneficiaire is 0, so a default TypeObjetBDD means Beneficiaire: this enum has no "none"
    /// member.
    /// </summary>
    public enum TypeObjetBDD { Beneficiaire, Medecin, Mutuelle, Caisse };
    public enum TypeParamV1 { COM, RepertoireDonnees }
}
