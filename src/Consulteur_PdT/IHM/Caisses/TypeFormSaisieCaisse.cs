namespace Consulteur_PdT.IHM.Caisses
{
    /// <summary>
    /// Les types du formulaire de saisie des caisses
    /// </summary>
    public enum TypeFormSaisieCaisse { Saisie, Modification, Consultation };
}
