/*
 * Declares the two kinds of rights, CMU and Mutuelle, with no other members.
 */
namespace Consulteur_PdT.Consultation_bénéficiaires.Fiche_administrative.AMC
{
    public enum TypeDroits { CMU, Mutuelle };
}
