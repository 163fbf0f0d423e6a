namespace Consulteur_PdT
{
    /// <summary>
    /// Enumération des différents états de liaison depuis le formulaire saisie et consultation vis-à-vis d'un bénéficiaire
    /// </summary>
    public enum TypeFormFicheAdministrative { Aucun, Ajout, Modification };
    /// <summary>
    /// Enumération des vues de l'IHM
    /// </summary>
    public enum Vue { Aucune, ConsultBeneficiaires, Medecins, Mutuelles, Caisses, Parametrage };
}
