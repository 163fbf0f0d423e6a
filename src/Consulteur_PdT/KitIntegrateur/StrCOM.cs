namespace Consulteur_PdT.KitIntegrateur
{
    /// <summary>
    /// Listes des ports COM existants
    /// </summary>
    public class StrCOM
    {
        /// <summary>
        /// Identifiant COM
        /// </summary>
        public string? sPort;
        /// <summary>
        /// Description de l'identifiant
        /// </summary>
        public string? sDescription;

        /// <summary>
        /// Retourne une chaîne de caractère "Description (Port COM)"
        /// </summary>
        /// <returns>Retourne une chaîne de caractère "Description (Port COM)"</returns>
        public override string ToString()
        {
            // The test is true unless both fields are exactly empty, so a null field still reaches
            // the concatenation, and a null sDescription makes Contains throw.
            if (("" != this.sDescription) || ("" != this.sPort))
                return this.sDescription + " (" + this.sPort + ")" + (this.sDescription!.Contains("Xiring") ? " *" : string.Empty); // Le "*" sert à mettre en gras le port correspondant à la borne Xiring
            else
                return string.Empty;
        }
    }
}
