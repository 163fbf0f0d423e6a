namespace Consulteur_PdT.IHM.Médecins
{
    /// <summary>
    /// Les types du formulaire de saisie des médecins
    /// </summary>
    public enum TypeFormSaisieMedecin { Saisie, Modification, Consultation };
}
