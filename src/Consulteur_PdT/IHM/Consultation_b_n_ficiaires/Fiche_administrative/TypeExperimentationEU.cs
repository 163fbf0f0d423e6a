namespace Consulteur_PdT.IHM.Consultation_bénéficiaires.Fiche_administrative
{
    /// <summary>
    /// Le type d'éxpérimentation est soit : Famille ou Bénéficiaire
    /// </summary>
    public enum TypeExperimentationEU { Famille, Beneficiaire, Aucun };
}
