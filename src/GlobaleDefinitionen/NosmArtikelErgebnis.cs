/*
 * Carries a reorder result as a list of Ferg items plus a JSON string. Equality compares the JSON
 * text, the list through the IstGleich extension, and Mandant. The hash uses only the JSON text,
 * the list's element count and Mandant, so lists with the same count but different items add the
 * same hash component.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Diese Klasse stellt Objekte zur verfügung welche als Ergebnis der Nachbestellung an den Client übertragen werden.
	/// </summary>
	public class NosmArtikelErgebnis : AbbildungBasis, IEquatable<NosmArtikelErgebnis>
	{
		/// <summary>
		/// Enthält eine Liste mit den Ergebnissen für den auswählten Lieferanten
		/// </summary>
		[DataMember]
		public IList<Ferg> ListeFerg { get; set; }

		[DataMember]
		public string JsonListenElemente { get; set; }

		public bool Equals(NosmArtikelErgebnis other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// Static string.Equals compares ordinally and treats two null JSON strings as equal;
			// all three parts must match.
			return string.Equals(JsonListenElemente, other.JsonListenElemente) 
				   && ListeFerg.IstGleich(other.ListeFerg)
				   && Mandant == other.Mandant;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var erg = (this.JsonListenElemente != null ? this.JsonListenElemente.GetHashCode() : 0);
				// Only the element count goes into the hash. Example: two different lists of 3
				// items each contribute 3 here.
				erg = (erg * 397) ^ (this.ListeFerg != null ? this.ListeFerg.Count : 0);
				erg = (erg * 397) ^ this.Mandant.GetHashCode();
				return erg;
			}
		}

		protected override Dictionary<string, object> _ErmittleID()
		{
			throw new System.NotImplementedException();
		}

		public override IComparable Kennzeichen => throw new System.NotImplementedException();
		public override object Schluessel => throw new System.NotImplementedException();
		public override string Bezeichnung => throw new System.NotImplementedException();
		#region Interface IMandant

		public byte Mandant
		{
			get;
			set;
		}

		public static bool operator ==(NosmArtikelErgebnis left, NosmArtikelErgebnis right)
		{
			// True when both sides are the same reference or both are null; a null left with a
			// non-null right gives false, and otherwise Equals(NosmArtikelErgebnis) decides.
			return ReferenceEquals(left, right) || (!ReferenceEquals(left, null) && left.Equals(right));
		}

		public static bool operator !=(NosmArtikelErgebnis left, NosmArtikelErgebnis right)
		{
			return !(left == right);
		}
		#endregion
	}
}
