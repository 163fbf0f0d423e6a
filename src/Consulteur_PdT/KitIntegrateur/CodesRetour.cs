namespace Consulteur_PdT.KitIntegrateur
{
    /// <summary>
    /// Les codes de retour de l'outil de chargement / déchargement des données, hors codes
    /// numériques lus tels quels (6, 64, 80 et 83).
    /// </summary>
    static class CodesRetour
    {
        public const int OPERATION_OK = 0;
        public const int OPERATION_WARNING = 1;
        public const int OPEN_PORT_ERROR = 2;
        public const int OLD_SOFTVERSION = 3;
    }
}
