/*
 * Loads the specialty list from the program folder's XML file and checks how its entries split
 * into groups.
 */
using System.IO;
using Consulteur_PdT.Validation;
using Xunit;

namespace ConsulteurPdT.Tests
{
    public class SpecialitesTests
    {
        [Fact]
        public void LaListeDesSpecialitesSeChargeParGroupe()
        {
            Assert.True(ListeSpecialites.Init(Path.Combine(Outils.DossierProgramme, "ListeDesSpecialites.xml")));
            Assert.Equal(5, ListeSpecialites.AuxiliairesMedicaux.Length);
            // The expected total is the four groups plus 5 entries that belong to none of them.
            Assert.Equal(ListeSpecialites.AuxiliairesMedicaux.Length + ListeSpecialites.Prescripteurs.Length
                + ListeSpecialites.Pharmaciens.Length + ListeSpecialites.LaboratoiresAnalyses.Length + 5, ListeSpecialites.Items.Length);
        }
    }
}
