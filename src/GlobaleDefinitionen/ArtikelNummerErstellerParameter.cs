/*
 * Holds seventeen settable values (fifteen strings, a nullable Saison number and an int
 * Laufenden_Nr) and gives the type value equality instead of reference equality. Equals and
 * GetHashCode read exactly the same properties, so two instances that compare equal always produce
 * the same hash and can be used as dictionary keys or set members.
 */
using System;

namespace GlobaleDefinitionen
{
	public class ArtikelNummerErstellerParameter : IEquatable<ArtikelNummerErstellerParameter>
	{
		public string Farbe { get; set; }
		public string Material { get; set; }
		public string Form { get; set; }
		public string Weite { get; set; }
		public string Absatz { get; set; }
		public string Futter { get; set; }
		public string Sohle { get; set; }
		public string Erlebnis { get; set; }
		public string Branche { get; set; }
		public string Fedas_Kategorie { get; set; }
		public string Fedas_Erlebnisbereich { get; set; }
		public string Fedas_Hauptgruppe { get; set; }
		public string Fedas_Untergruppe { get; set; }
		public int? Saison { get; set; }
		public string Jahreskennzeichen { get; set; }
		public string Warengruppen { get; set; }
		public int Laufenden_Nr { get; set; }

		/// <summary>
		/// Compares each property with string.Equals. That comparison is ordinal and
		/// case-sensitive, treats two nulls as equal, and keeps null and "" apart. Saison compares
		/// as int?, so null matches only null. Example: Farbe "rot" against "Rot" makes the whole
		/// comparison false.
		/// </summary>
		public bool Equals(ArtikelNummerErstellerParameter other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;

			return string.Equals(Farbe, other.Farbe) &&
				string.Equals(Material, other.Material) &&
				string.Equals(Form, other.Form) &&
				string.Equals(Weite, other.Weite) &&
				string.Equals(Absatz, other.Absatz) &&
				string.Equals(Futter, other.Futter) &&
				string.Equals(Sohle, other.Sohle) &&
				string.Equals(Erlebnis, other.Erlebnis) &&
				string.Equals(Branche, other.Branche) &&
				string.Equals(Fedas_Kategorie, other.Fedas_Kategorie) &&
				string.Equals(Fedas_Erlebnisbereich, other.Fedas_Erlebnisbereich) &&
				string.Equals(Fedas_Hauptgruppe, other.Fedas_Hauptgruppe) &&
				string.Equals(Fedas_Untergruppe, other.Fedas_Untergruppe) &&
				Saison == other.Saison &&
				string.Equals(Jahreskennzeichen, other.Jahreskennzeichen) &&
				string.Equals(Warengruppen, other.Warengruppen) && 
				Laufenden_Nr == other.Laufenden_Nr;
		}

		/// <summary>
		/// The exact-type check means an instance of a derived type never equals a base-type
		/// instance through this overload, even with identical values. Only then does the typed
		/// Equals compare the properties.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;

			return Equals((ArtikelNummerErstellerParameter)obj);
		}

		/// <summary>
		/// Folds each property in as hash = hash * 397 XOR next, with null strings counting as 0
		/// and a null Saison hashing to 0. unchecked lets the multiplication wrap instead of
		/// throwing. Example: all strings and Saison null with Laufenden_Nr 5 stays 0 at every step
		/// and ends at 5. Every property is settable and takes part, so changing one while the
		/// instance sits in a hash set or dictionary leaves it filed under its old hash.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = Farbe?.GetHashCode() ?? 0;
				hashCode = (hashCode * 397) ^ (Material?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Form?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Weite?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Absatz?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Futter?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Sohle?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Erlebnis?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Branche?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Fedas_Kategorie?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Fedas_Erlebnisbereich?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Fedas_Hauptgruppe?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Fedas_Untergruppe?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ Saison.GetHashCode();
				hashCode = (hashCode * 397) ^ (Jahreskennzeichen?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (Warengruppen?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ Laufenden_Nr;
				return hashCode;
			}
		}
	}
}
