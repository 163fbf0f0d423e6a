namespace Consulteur_PdT.KitIntegrateur
{
    /// <summary>
    /// Ce sont les modes d'opération de l'outil de chargement / déchargement des données :
    ///     - en mode silencieux : SILENT
    ///     - en mode non silencieux : NSILENT
    /// </summary>
    enum ModeOperation { SILENT, NSILENT };
    /// <summary>
    /// Ce sont les types d'opération de l'outil de chargement / déchargement des données :
    ///     - déchargement base de données V1 : DECHARGEMENT_V1
    ///     - déchargement base de données V2 : DECHARGEMENT_V2
    ///     - enregistrement base de données V1 : ENREGISTREMENT_V1
    ///     - enregistrement base de données V2 : ENREGISTREMENT_V2
    ///     - enregistrement / déchargement base de données V1 : ENREGISTREMENT_DECHARGEMENT_V1
    ///     - enregistrement / déchargement base de données V2 : ENREGISTREMENT_DECHARGEMENT_V2
    ///     - configuration du paramètre d'une base de données V1 : CONFIGURATION_V1
    ///     - configuration du répertoire de données d'une base de données V2 : CONFIGURATION_V2
    /// </summary>
    enum TypeOperation { DECHARGEMENT_V1, DECHARGEMENT_V2, ENREGISTREMENT_V1, ENREGISTREMENT_V2, ENREGISTREMENT_DECHARGEMENT_V1, ENREGISTREMENT_DECHARGEMENT_V2, CONFIGURATION_V1, CONFIGURATION_V2 }
}
