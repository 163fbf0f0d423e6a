namespace Consulteur_PdT.IHM.Mutuelles
{
    /// <summary>
    /// Les types du formulaire de saisie des mutuelles
    /// </summary>
    public enum TypeFormSaisieMutuelle { Saisie, Modification, Consultation };
}
