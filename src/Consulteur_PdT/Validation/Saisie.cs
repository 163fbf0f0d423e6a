namespace Consulteur_PdT.Validation
{
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Classe de validation des saisies des champs dans les formulaires
    /// </summary>
    internal static class Saisie
    {
        /// <summary>
        /// The class is bracketed, so Match finds the first run of these characters anywhere in the
        /// text, not a whole-string match.
        /// </summary>
        private static readonly Regex RegexLettres = new(@"[a-zA-Z 'éèëïÉÈËÏ]+"); // Uniquement des lettres
        private static readonly Regex RegexLettresChiffres = new(@"[a-zA-Z0-9]+"); // Uniquement des lettres et chiffres
        /// <summary>
        /// Match returns the first run of digits only, so "12a34" matches "12"; callers compare the
        /// match with the full text to detect any other character.
        /// </summary>
        private static readonly Regex RegexChiffres = new(@"[0-9]+"); // Uniquement des chiffres




        /// <summary>
        /// Retourne une chaîne de caractères purgée des guillemets anglais
        /// </summary>
        /// <param name="texteSaisi">La chaîne à "nettoyer"</param>
        /// <returns>Retourne le <paramref name="texteSaisi"/> "nettoyé"</returns>
        public static string SaisieProtegee(string texteSaisi)
        {
            return texteSaisi.Replace("\"", string.Empty);
        }

        /// <summary>
        /// Valide une saisie sur un champ qui doit être un entier, en refusant les autres caractères
        /// </summary>
        /// <param name="textBox">Le champ à contrôler</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderNombreEntier(TextBox textBox)
        {
            var matchResult = RegexChiffres.Match(textBox.Text);
            // An empty text gives an empty match of length 0, so an empty field counts as valid
            // here.
            if (matchResult.Length == textBox.Text.Length)
                return true;
            else
            {
                // Truncates the field to the first run of digits: "12a34" becomes "12", and "a12"
                // becomes "12" because the run need not start at index 0.
                textBox.Text = matchResult.Value;
                // Assigning Text moves the caret to the start, so it is put back at the end for
                // the user to keep typing.
                textBox.SelectionStart = textBox.Text.Length;
                return false;
            }
        }

        /// <summary>
        /// Ignore les guillemets anglais (signifiant "texte entré" dans une requète web) lors d'une entrée utilisateur.
        /// </summary>
        /// <param name="textBox">Le champ à contrôler</param>
        public static void IgnoreQuotes(TextBox textBox)
        {
            textBox.Text = textBox.Text.Replace("\"", string.Empty);
            // Resetting Text moves the caret to the start; this puts it back at the end so typing
            // continues where it was.
            textBox.SelectionStart = textBox.Text.Length;
        }

        /// <summary>
        /// Valide une saisie sur un champ texte
        /// </summary>
        /// <param name="errProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textbox">Le champ à contrôler</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderTexte(ErrorProvider errProvider, TextBox textbox)
        {
            return ValiderTexte(errProvider, textbox, true, null);
        }

        /// <summary>
        /// Valide une saisie sur un champ texte
        /// </summary>
        /// <param name="errProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textbox">Le champ à contrôler</param>
        /// <param name="canBeEmpty">True si le champ peut rester vide, false sinon</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderTexte(ErrorProvider errProvider, TextBox textbox, bool canBeEmpty)
        {
            return ValiderTexte(errProvider, textbox, canBeEmpty, null);
        }

        /// <summary>
        /// Valide une saisie sur un champ texte
        /// </summary>
        /// <param name="errProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textbox">Le champ à contrôler</param>
        /// <param name="canBeEmpty">True si le champ peut rester vide, false sinon</param>
        /// <param name="label">Le label associé à la valeur, à joindre au message d'erreur</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderTexte(ErrorProvider errProvider, TextBox textbox, bool canBeEmpty, Label? label)
        {
            // Only an exact empty string is treated as empty; a text of spaces passes as filled
            // in.
            if (textbox.Text == string.Empty)
            {
                if (canBeEmpty)
                    return true;
                else
                {
                    // NomDuChamp supplies its own trailing space, so the message reads "Le champ
                    // 'Nom' doit..." with a label and "Le champ doit..." without one.
                    errProvider.SetError(textbox, "Le champ " + NomDuChamp(label) + "doit obligatoirement être renseigné !");
                    return false;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Valide une saisie sur un champ code
        /// </summary>
        /// <param name="errProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textbox">Le champ à contrôler</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderCode(ErrorProvider errProvider, TextBox textbox)
        {
            // -1 disables the length check; any other value, including 0, demands that exact
            // length.
            return ValiderCode(errProvider, textbox, true, null, -1);
        }

        /// <summary>
        /// Valide une saisie sur un champ code
        /// </summary>
        /// <param name="errProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textbox">Le champ à contrôler</param>
        /// <param name="canBeEmpty">True si le champ peut rester vide, false sinon</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderCode(ErrorProvider errProvider, TextBox textbox, bool canBeEmpty)
        {
            return ValiderCode(errProvider, textbox, canBeEmpty, null, -1);
        }

        /// <summary>
        /// Valide une saisie sur un champ code
        /// </summary>
        /// <param name="errProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textbox">Le champ à contrôler</param>
        /// <param name="canBeEmpty">True si le champ peut rester vide, false sinon</param>
        /// <param name="fixedLength">Un nombre supérieur ou égal à 0 prévient que la chaîne doit avoir exactement ce nombre de caractère</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderCode(ErrorProvider errProvider, TextBox textbox, bool canBeEmpty, int fixedLength)
        {
            return ValiderCode(errProvider, textbox, canBeEmpty, null, fixedLength);
        }

        /// <summary>
        /// Valide une saisie sur un champ code
        /// </summary>
        /// <param name="errProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textbox">Le champ à contrôler</param>
        /// <param name="canBeEmpty">True si le champ peut rester vide, false sinon</param>
        /// <param name="label">Le label associé à la valeur, à joindre au message d'erreur</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderCode(ErrorProvider errProvider, TextBox textbox, bool canBeEmpty, Label? label)
        {
            return ValiderCode(errProvider, textbox, canBeEmpty, label, -1);
        }

        /// <summary>
        /// Valide une saisie sur un champ code
        /// </summary>
        /// <param name="errProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textbox">Le champ à contrôler</param>
        /// <param name="canBeEmpty">True si le champ peut rester vide, false sinon</param>
        /// <param name="label">Le label associé à la valeur, à joindre au message d'erreur</param>
        /// <param name="fixedLength">Un nombre supérieur ou égal à 0 prévient que la chaîne doit avoir exactement ce nombre de caractère</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderCode(ErrorProvider errProvider, TextBox textbox, bool canBeEmpty, Label? label, int fixedLength)
        {
            // The empty check comes first so an optional empty code is accepted before the digit
            // test, which an empty string would otherwise fail.
            if (textbox.Text == string.Empty)
            {
                if (canBeEmpty)
                    return true;

                errProvider.SetError(textbox, "Le champ " + NomDuChamp(label) + "doit obligatoirement être renseigné !");
                return false;
            }

            var matchResult = RegexChiffres.Match(textbox.Text);
            // Comparing values rather than lengths rejects text where the digit run is not the
            // whole string, such as "a12" or "12 ".
            if (matchResult.Value != textbox.Text)
            {
                errProvider.SetError(textbox, "Le champ " + NomDuChamp(label) + "ne doit contenir que des chiffres.");
                return false;
            }

            // Only the value -1 skips this test; with fixedLength 5, "1234" fails and "12345"
            // passes.
            if (fixedLength != -1 && textbox.Text.Length != fixedLength)
            {
                errProvider.SetError(textbox, "Le champ " + NomDuChamp(label) + "doit contenir exactement " + fixedLength + " chiffres.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Retourne le nom du champ (label) à utiliser dans un message d'erreur
        /// </summary>
        /// <param name="label">Le label associé au champ, ou null</param>
        /// <returns>Retourne le nom du champ (label) à utiliser dans un message d'erreur</returns>
        private static string NomDuChamp(Label? label)
        {
            if (label != null)
            {
                // Label texts such as "Nom :" lose their colon and surrounding spaces, giving
                // "'Nom' " with a trailing space.
                string labelString = label.Text.Replace(":", "");
                return "\'" + labelString.Trim() + "\' ";
            }

            return string.Empty;
        }

        /// <summary>
        /// Valide qu'un champ est renseigné, sinon affiche un avertissement
        /// </summary>
        /// <param name="errorProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textBox">Le champ à contrôler</param>
        /// <returns>Retourne true si la saisie est valide, false sinon</returns>
        public static bool ValiderChampObligatoire(ErrorProvider errorProvider, TextBox textBox)
        {
            // The same box is both checked and flagged with the error.
            return ValiderChampObligatoire(errorProvider, textBox, textBox);
        }

        /// <summary>
        /// Valide qu'un champ est renseigné, sinon affiche un errorProvider pour un champ auquel est associé le champ à valider.
        /// </summary>
        /// <param name="errorProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="textBoxAValider">Le champ à contrôler</param>
        /// <param name="textBoxASignaler">Le champ du formulaire auquel est associé le champ textBoxAValider</param>
        /// <returns>Retourne true si le champ est renseigné, false sinon</returns>
        public static bool ValiderChampObligatoire(ErrorProvider errorProvider, TextBox textBoxAValider, TextBox textBoxASignaler)
        {
            // Whitespace-only text counts as filled in, since only the exact empty string fails.
            if (textBoxAValider.Text == string.Empty)
            {
                errorProvider.SetError(textBoxASignaler, "Ce champ doit obligatoirement être renseigné !");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Valide qu'un champ ComboBox est renseigné, sinon affiche un errorProvider pour un champ auquel est associé le champ à valider.
        /// </summary>
        /// <param name="errorProvider">L'éventuel ErrorProvider affichant potentiellement une alerte</param>
        /// <param name="comboBox">Le champ ComboBox à contrôler</param>
        /// <param name="canBeEmpty">Vrai si le champ peut rester vide sans signaler d'erreur, faux sinon</param>
        /// <param name="label">Le label associé à la valeur, à joindre au message d'erreur</param>
        /// <returns>Retourne true si le champ est renseigné, false sinon</returns>
        public static bool ValiderCombo(ErrorProvider errorProvider, ComboBox comboBox, bool canBeEmpty, Label? label)
        {
            // String items in the list serve as category headings, so picking one is always
            // rejected, even when canBeEmpty is true.
            if (comboBox.SelectedItem is string) // Une catégorie ne doit pas être sélectionnable
            {
                errorProvider.SetError(comboBox, "Vous ne pouvez pas sélectionner une catégorie !");
                return false;
            }
            
            // Reference comparison with the shared ItemAucune instance; the "none" entry is only
            // an error when the field is mandatory.
            if (comboBox.SelectedItem != null && comboBox.SelectedItem == (object?)ListeSpecialites.ItemAucune && !canBeEmpty)
            {
                errorProvider.SetError(comboBox, "Le champ " + NomDuChamp(label) + "doit obligatoirement être renseigné !");
                return false;
            }

            return true;
        }
    }
}
