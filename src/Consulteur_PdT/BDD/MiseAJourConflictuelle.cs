namespace Consulteur_PdT.BDD
{
    /// <summary>
    /// Un conflit entre l'objet enregistré en base et celui lu sur le lecteur, avec la position de
    /// ce dernier dans le tableau lu.
    /// </summary>
    class MiseAJourConflictuelle
    {
        public object objetBase;
        public object objetLecteur;
        public int indexBenefsLecteur;
    }
}
