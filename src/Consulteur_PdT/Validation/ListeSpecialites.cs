/*
 * Loads four groups of specialities from an XML file into static arrays, then builds one flat list
 * that mixes Specialite entries with separator strings, starting with a "none" entry. Init must
 * succeed before the group properties, Items or GetSpecialite give anything; until then they
 * return null. Specialite holds a number and a name and formats itself as display text.
 */
using System.Xml;
using System.Windows.Forms;

namespace Consulteur_PdT.Validation
{
	static class ListeSpecialites
	{
		/// <summary>
		/// Number 0 marks the "none" entry. ToString shows it as "(aucune)", and GetSpecialite
		/// returns it when no number matches.
		/// </summary>
		private static Specialite itemAucune = new Specialite(0, string.Empty);

		private static Specialite[] auxiliairesMedicaux = null,
			prescripteurs = null,
			pharmaciens = null,
			laboratoiresAnalyses = null;

		/// <summary>
		/// Stays null until Init builds it; GetSpecialite relies on that to return null.
		/// </summary>
		private static object[] items = null;

		public static Specialite ItemAucune
		{
			get { return itemAucune;  }
		}

		/// <summary>
		/// Each group takes every Specialite element under its parent tag, wherever that tag sits
		/// in the document, and reads its "numero" and "nom" attributes. Any failure (missing file,
		/// missing attribute, or a number that is non-numeric, negative or too large) is caught,
		/// shown in a message box, and returns false. Group arrays filled before the failure keep
		/// their new contents.
		/// </summary>
		public static bool Init(string path)
		{
			try
			{
				XmlDocument libelles = new XmlDocument();
				libelles.Load(path);

				XmlNodeList nl = null;
				nl = libelles.SelectNodes("//AuxiliairesMedicaux/Specialite");
				auxiliairesMedicaux = new Specialite[nl.Count];
				for (int i = 0; i < nl.Count; i++)
				{
					auxiliairesMedicaux[i] = 
						new Specialite(uint.Parse(nl[i].Attributes["numero"].Value), nl[i].Attributes["nom"].Value);
				}

				nl = libelles.SelectNodes("//Prescripteurs/Specialite");
				prescripteurs = new Specialite[nl.Count];
				for (int i = 0; i < nl.Count; i++)
				{
					prescripteurs[i] = 
						new Specialite(uint.Parse(nl[i].Attributes["numero"].Value), nl[i].Attributes["nom"].Value);
				}

				nl = libelles.SelectNodes("//Pharmaciens/Specialite");
				pharmaciens = new Specialite[nl.Count];
				for (int i = 0; i < nl.Count; i++)
				{
					pharmaciens[i] = 
						new Specialite(uint.Parse(nl[i].Attributes["numero"].Value), nl[i].Attributes["nom"].Value);
				}

				nl = libelles.SelectNodes("//LaboratoiresAnalysesBiologieMedicale/Specialite");
				laboratoiresAnalyses = new Specialite[nl.Count];
				for (int i = 0; i < nl.Count; i++)
				{
					laboratoiresAnalyses[i] = 
						new Specialite(uint.Parse(nl[i].Attributes["numero"].Value), nl[i].Attributes["nom"].Value);
				}

				// Size is all entries plus 5: the none item and four separator strings. For
				// example, groups of 3, 2, 1 and 4 entries give 15 slots.
				items = new object
					[auxiliairesMedicaux.Length + prescripteurs.Length + pharmaciens.Length + laboratoiresAnalyses.Length + 5];
				// pos is the next free slot. Each group is copied to pos + i, then pos jumps past
				// it. With 3 auxiliaries, they fill indexes 2 to 4 and the prescripteurs separator
				// lands at index 5.
				int pos = 0;
				items[pos++] = itemAucune;
				items[pos++] = "--------------------------------------------------------------------- AUXILIAIRES MEDICAUX --";
				for (int i = 0; i < auxiliairesMedicaux.Length; i++)
				{
					items[i + pos] = auxiliairesMedicaux[i];
				}
				pos += auxiliairesMedicaux.Length;
				items[pos++] = "-------------------------------------------------------------------------------- PRESCRIPTEURS --";
				for (int i = 0; i < prescripteurs.Length; i++)
				{
					items[i + pos] = prescripteurs[i];
				}
				pos += prescripteurs.Length;
				items[pos++] = "------------------------------------------------------------------------------------ PHARMACIENS --";
				for (int i = 0; i < pharmaciens.Length; i++)
				{
					items[i + pos] = pharmaciens[i];
				}
				pos += pharmaciens.Length;
				items[pos++] = "------------------------------------------------------------ LABORATOIRES D'ANALYSES --";
				for (int i = 0; i < laboratoiresAnalyses.Length; i++)
				{
					items[i + pos] = laboratoiresAnalyses[i];
				}
				pos += laboratoiresAnalyses.Length;

				return true;
			}
			catch
			{
				MessageBox.Show
					(
					"Impossible d'ouvrir le fichier '" + path + "'." +
					"\nVeuillez relancer l'application puis réessayer." +
					"\n\nSi le problème persiste" +
					", veuillez contacter votre revendeur.",
					"ConsulteurPdT - Fichier manquant",
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
					);
				return false;
			}
		}

		public static Specialite[] AuxiliairesMedicaux 
		{
			get { return auxiliairesMedicaux;  }
		}

		public static Specialite[] Prescripteurs
		{
			get { return prescripteurs; }
		}

		public static Specialite[] Pharmaciens
		{
			get { return pharmaciens; }
		}

		public static Specialite[] LaboratoiresAnalyses
		{
			get { return laboratoiresAnalyses; }
		}

		public static object[] Items
		{
			get { return items; }
		}

		/// <summary>
		/// Retourne la spécialité de numéro spécifié.
		/// </summary>
		/// <param name="_numero">Numéro de la spécialité</param>
		/// <returns>Une instance de Specialite</returns>
		public static object GetSpecialite(uint _numero)
		{
			// A linear scan that skips separator strings, so the first match wins if numbers
			// repeat. GetSpecialite(0) finds the none item first because it sits at index 0.
			if (items != null)
			{
				foreach (object o in items)
				{
					if (o is Specialite)
					{
						if ((o as Specialite).Numero == _numero) return o;
					}
				}
				return ListeSpecialites.ItemAucune;
			}
			return null;
		}
	}

	internal class Specialite
	{
		private uint numero;
		public uint Numero
		{
			get { return numero; }
		}

		private string nom = string.Empty;
		public string Nom
		{
			get { return nom; }
		}

		public Specialite(uint _numero, string _nom)
		{
			this.numero = _numero;
			this.nom = _nom;
		}

		public override string ToString()
		{
			// Number 0 always shows as "(aucune)" whatever its name. Other numbers pad to two
			// digits, so 7 with the name "X" gives "07 - X".
			if (numero == 0) return "(aucune)";
			return numero.ToString("00") + " - " + nom;
		}
	}
}
