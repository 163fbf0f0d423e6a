namespace Consulteur_PdT.KitIntegrateur
{
    using System;

    /// <summary>
    /// Configuration de la borne KitIntégrateur
    /// </summary>
    internal class ConfigCarteVitale
    {
        /// <summary>
        /// Nom de l'application
        /// </summary>
        public string NOM_APP = string.Empty;
        /// <summary>
        /// Version de l'OS
        /// </summary>
        public string NUM_VER_OS = string.Empty;
        /// <summary>
        /// Version du programme
        /// </summary>
        public string NUM_VER_APP = string.Empty;
        /// <summary>
        /// Code de contrôle de l'Application.
        /// </summary>
        /// <remarks>
        /// Il est encodé sur 5 octets explicitement codés en hexadécimal et stockés sous forme de chaîne de 10 caractères dans le groupe utilisateur :  composante 5 octets de chaque carte
        /// Chaque couple de caractères représente la transcription hexadécimale de l'octet codé dans l'intervalle 0 à 99.
        /// Exemple : l'octet 99 est codé ASCII ‘9’,’9’ stocké comme '3939' en hexadécimal
        /// </remarks>
        public string CRC_APP = string.Empty;
        /// <summary>
        /// Date de la borne
        /// </summary>
        public string DATE_APP = string.Empty;
        /// <summary>
        /// Heure de la borne
        /// </summary>
        public string HEURE_APP = string.Empty;
        /// <summary>
        /// Numéro de série du lecteur de carte de la borne
        /// </summary>
        public string NUM_SER_LECT = string.Empty;
        /// <summary>
        /// Nombre d'enregistrements
        /// </summary>
        public string NBR_ENR = string.Empty;
        /// <summary>
        /// Code d'erreur sur les informations professionnelles
        /// </summary>
        public string FLAG_PS = string.Empty;
        /// <summary>
        /// Nature Information Professionnel
        /// </summary>
        public string ID_NAT = string.Empty;
        /// <summary>
        /// Civilité de Praticien
        /// </summary>
        /// <remarks>
        /// Code sur les civilités des professionnels de santé
        /// </remarks>
        public string CIV_PS = string.Empty;
        /// <summary>
        /// Nom du Praticien (jusqu'à 35 caractères)
        /// </summary>
        /// <remarks>
        /// C'est le nom d'exercice si le médecin en a un autre que celui de l'état-civil.
        /// </remarks>
        public string NOM_PS = string.Empty;
        /// <summary>
        /// Prénom du Praticien (jusqu'à 35 caractères)
        /// </summary>
        public string PRM_PS = string.Empty;
    }
}
