/*
 * Checks the date and entry rules through their static helpers, with no fixture or shared state.
 * One test turns reader dates into full dates, DateTime values and printable text. The other
 * drives WinForms controls and an ErrorProvider to check code and integer validation and the
 * returned messages.
 */
using System;
using System.Windows.Forms;
using Consulteur_PdT.KitIntegrateur;
using Consulteur_PdT.Validation;
using Xunit;

namespace ConsulteurPdT.Tests
{
    public class ReglesTests
    {
        [Fact]
        public void LesDatesDuLecteurSeCompletentEtSeLisent()
        {
            // The year is ten years back, so the expected century follows the flag. In 2024, aa is
            // 14, so true should give 01/01/2014 and false 01/01/1914.
            int aa = (DateTime.Now.Year - 10) % 100;
            string enfant = "01/01/" + aa.ToString("00");
            Assert.Equal("01/01/" + (2000 + aa), AccesKitInteg.GetFullDate(enfant, true));
            Assert.Equal("01/01/" + (1900 + aa), AccesKitInteg.GetFullDate(enfant, false));
            // Even with the flag true, the year 98 is expected to become 1998, not 2098.
            Assert.Equal("01/01/1998", AccesKitInteg.GetFullDate("01/01/98", true));
            Assert.Equal("15/03/1975", AccesKitInteg.GetFullDate("15/03/1975", false));
            Assert.Equal(new DateTime(1975, 3, 15), AccesKitInteg.GetDate("15/03/1975"));
            // Text that cannot be read as a date is expected to give DateTime.MinValue rather than
            // an exception.
            Assert.Equal(DateTime.MinValue, AccesKitInteg.GetDate("pas une date"));
            Assert.Equal(DateTime.MaxValue, AccesKitInteg.GetDate(AccesKitInteg.DateMax));
            Assert.Equal(AccesKitInteg.DateExtremum, AccesKitInteg.GetPrintableDate(AccesKitInteg.DateMin));
            Assert.Equal(new DateTime(2024, 6, 15, 9, 30, 0), AccesKitInteg.GetDateTime("15/06/2024", "09:30"));
        }

        [Fact]
        public void LesSaisiesDeCodesEtDeNombresSontControlees()
        {
            ErrorProvider erreurs = new ErrorProvider();
            TextBox champ = new TextBox();
            Label libelle = new Label { Text = "Code centre :" };
            // An empty field passes when the flag is true and fails when it is false.
            Assert.True(Saisie.ValiderCode(erreurs, champ, true, 4));
            Assert.False(Saisie.ValiderCode(erreurs, champ, false, libelle, 4));
            champ.Text = "12a4";
            Assert.False(Saisie.ValiderCode(erreurs, champ, true, 4));
            Assert.Equal("Le champ ne doit contenir que des chiffres.", erreurs.GetError(champ));
            champ.Text = "123";
            Assert.False(Saisie.ValiderCode(erreurs, champ, true, libelle, 4));
            // The label text "Code centre :" is expected to appear in the message without its
            // trailing colon and space.
            Assert.Equal("Le champ 'Code centre' doit contenir exactement 4 chiffres.", erreurs.GetError(champ));
            champ.Text = "12a34";
            // Validation is expected to fail and to cut the text back to the digits before the
            // first non-digit.
            Assert.False(Saisie.ValiderNombreEntier(champ));
            Assert.Equal("12", champ.Text);
            Assert.Equal("NOM", Saisie.SaisieProtegee("\"NOM\""));
        }
    }
}
