/*
 * A value holder for stock key figures: decimal price and value figures in Netto and Brutto pairs,
 * quantities, two optional dates, Bestandsart, Buchart and Mandant. Equals, GetHashCode and the
 * operators compare all 18 of these properties, so a new property must be added to both methods.
 * The three identity members return an empty string for every instance.
 */
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen {
	public class KennzahlenWerteBkor : AbbildungBasis, IAbbildung, IEquatable<KennzahlenWerteBkor> {
		public BkorWerte Bestandsart { get; set; }
		public decimal EkNetto { get; set; }
		public decimal EkBrutto { get; set; }
		public decimal VkAuswertNetto { get; set; }
		public decimal VkAuswertBrutto { get; set; }
		public decimal VkSollNetto { get; set; }
		public decimal VkSollBrutto { get; set; }
		public decimal VkAktNetto { get; set; }
		public decimal VkAktBrutto { get; set; }
		public decimal VkIstNetto { get; set; }
		public decimal VkIstBrutto { get; set; }
		public decimal Menge { get; set; }
		public decimal BtEkWert { get; set; }
		public DateTime? LetztesVerkaufsdatum { get; set; }
		public DateTime? LetztesBestelldatum { get; set; }
		public decimal VerkaufBzwRetourenMenge { get; set; }
		public int Buchart { get; set; }

		#region IAbbildungBasis Member

		protected override Dictionary<string, object> _ErmittleID() { throw new NotImplementedException(); }

		/// <summary>
		/// All three give the same empty string, so they cannot tell two instances apart; compare
		/// instances with Equals instead.
		/// </summary>
		public override IComparable Kennzeichen {
			get { return string.Empty; }
		}

		public override object Schluessel {
			get { return string.Empty; }
		}

		public override string Bezeichnung {
			get { return string.Empty; }
		}

		#endregion

		#region IEquatable Members

		public byte Mandant { get; set; }

		public bool Equals(KennzahlenWerteBkor other) {
			if ( ReferenceEquals(null, other) )
				return false;
			if ( ReferenceEquals(this, other) )
				return true;
			// Nullable dates are equal when both are null or both hold the same value, and a null
			// date never equals a set one. Decimals compare by numeric value, so 1.0 equals 1.00.
			return
				Bestandsart == other.Bestandsart &&
				BtEkWert == other.BtEkWert &&
				EkBrutto == other.EkBrutto &&
				EkNetto == other.EkNetto &&
				LetztesBestelldatum.Equals(other.LetztesBestelldatum) &&
				LetztesVerkaufsdatum.Equals(other.LetztesVerkaufsdatum) &&
				Mandant == other.Mandant &&
				Menge == other.Menge &&
				VkAktBrutto == other.VkAktBrutto &&
				VkAktNetto == other.VkAktNetto &&
				VkAuswertBrutto == other.VkAuswertBrutto &&
				VkAuswertNetto == other.VkAuswertNetto &&
				VkIstBrutto == other.VkIstBrutto &&
				VkIstNetto == other.VkIstNetto &&
				VkSollBrutto == other.VkSollBrutto &&
				VkSollNetto == other.VkSollNetto &&
				VerkaufBzwRetourenMenge == other.VerkaufBzwRetourenMenge &&
                Buchart == other.Buchart;
		}

		public override bool Equals(object obj) {
			if ( ReferenceEquals(null, obj) )
				return false;
			if ( ReferenceEquals(this, obj) )
				return true;
			// Requires the exact runtime type, so a subclass instance never equals a plain
			// KennzahlenWerteBkor.
			if ( obj.GetType() != GetType() )
				return false;
			return Equals((KennzahlenWerteBkor) obj);
		}

		/// <summary>
		/// Starts from Bestandsart cast to int and folds in each field by multiplying by 397 and
		/// XORing; unchecked lets the products wrap. Null dates add 0. Example: Bestandsart 2 gives
		/// 2, then 2 * 397 = 794 XOR the BtEkWert hash.
		/// </summary>
		public override int GetHashCode() {
			unchecked {
				var hashCode = (int) Bestandsart;
				hashCode = (hashCode * 397) ^ BtEkWert.GetHashCode();
				hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
				hashCode = (hashCode * 397) ^ EkNetto.GetHashCode();
				hashCode = (hashCode * 397) ^ LetztesBestelldatum.GetHashCode();
				hashCode = (hashCode * 397) ^ LetztesVerkaufsdatum.GetHashCode();
				hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ Menge.GetHashCode();
				hashCode = (hashCode * 397) ^ VkAktBrutto.GetHashCode();
				hashCode = (hashCode * 397) ^ VkAktNetto.GetHashCode();
				hashCode = (hashCode * 397) ^ VkAuswertBrutto.GetHashCode();
				hashCode = (hashCode * 397) ^ VkAuswertNetto.GetHashCode();
				hashCode = (hashCode * 397) ^ VkIstBrutto.GetHashCode();
				hashCode = (hashCode * 397) ^ VkIstNetto.GetHashCode();
				hashCode = (hashCode * 397) ^ VkSollBrutto.GetHashCode();
				hashCode = (hashCode * 397) ^ VkSollNetto.GetHashCode();
				hashCode = (hashCode * 397) ^ VerkaufBzwRetourenMenge.GetHashCode();
                hashCode = (hashCode * 397) ^ Buchart;
				return hashCode;
			}
		}

		/// <summary>
		/// The static object.Equals handles nulls first, treating two nulls as equal and a single
		/// null as unequal, and then calls the overridden Equals.
		/// </summary>
		public static bool operator ==(KennzahlenWerteBkor left, KennzahlenWerteBkor right) {
			return Equals(left, right);
		}

		public static bool operator !=(KennzahlenWerteBkor left, KennzahlenWerteBkor right) {
			return !Equals(left, right);
		}

		#endregion
	}
}
