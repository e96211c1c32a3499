/*
 * A serializable article record holding identifiers, an image, several sale prices with a price
 * date, size, group keys and storage place. IstGueltig tests a fixed combination of four fields,
 * and EntferneBild drops the image in place. Equals, GetHashCode and the two operators give value
 * semantics over every property, so a new field must be added to both Equals and GetHashCode to
 * keep equal objects hashing alike.
 */
using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen {
	public class EpArtikel : AbbildungBasis, IAbbildung, IEquatable<EpArtikel> {
		#region Artikelkennzahlen

		[DataMember]
		public string Artikelnummer { get; set; }

		[DataMember]
		public string Hersteller { get; set; }

		[DataMember]
		public string Herstellerartikelnr { get; set; }

		[DataMember]
		public string Modell { get; set; }

		[DataMember]
		public string Bildname { get; set; }

		[DataMember]
		public Byte[] Bild { get; set; }

		[DataMember]
		public decimal VkAkt { get; set; }

		[DataMember]
		public string Groesse { get; set; }

		[DataMember]
		public int KeyAgru { get; set; }

		[DataMember]
		public byte KeyAaus { get; set; }

		[DataMember]
		public byte PosRef { get; set; }

		[DataMember]
		public string Lagerplatz { get; set; }

		[DataMember]
		public decimal VkSoll { get; set; }

		[DataMember]
		public decimal VkNeu { get; set; }

		[DataMember]
		public decimal VkRedu { get; set; }

		[DataMember]
		public DateTime PreisDatum { get; set; }

		#endregion

		/// <summary>
		/// True only when Mandant is exactly 1, KeyAgru is positive, KeyAaus is exactly 1 and
		/// PosRef is non-zero; for example, Mandant 2 fails whatever the other fields hold.
		/// </summary>
		public override bool IstGueltig() {
			return Mandant == 1 && KeyAgru > 0 && KeyAaus == 1 && PosRef > 0;
		}

		/// <summary>
		/// Clearing the image also changes equality and hash, since both include Bild;
		/// Lagerplatz.EntferneBilder calls this for every article in its list.
		/// </summary>
		public void EntferneBild() {
			Bild = null;
		}

		#region IEquatable Members

		public byte Mandant { get; set; }

		public bool Equals(EpArtikel other) {
			if ( ReferenceEquals(null, other) ) {
				return false;
			}
			if ( ReferenceEquals(this, other) ) {
				return true;
			}
			// Bild goes through object.Equals, which for byte arrays compares references, so two
			// arrays with identical bytes are unequal. Strings use ordinal comparison, and
			// decimals compare by numeric value, so 1.0 equals 1.00.
			return Mandant == other.Mandant && string.Equals(Artikelnummer, other.Artikelnummer) &&
			       string.Equals(Hersteller, other.Hersteller) &&
			       string.Equals(Herstellerartikelnr, other.Herstellerartikelnr) && string.Equals(Modell, other.Modell) &&
			       string.Equals(Bildname, other.Bildname) &&
			       Equals(Bild, other.Bild)
			       && VkAkt == other.VkAkt
			       && VkSoll == other.VkSoll
			       && VkNeu == other.VkNeu
			       && string.Equals(Groesse, other.Groesse)
			       && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && PosRef == other.PosRef
			       && string.Equals(Lagerplatz, other.Lagerplatz)
			       && VkRedu == other.VkRedu
			       && Equals(PreisDatum, other.PreisDatum);
		}

		public override bool Equals(object obj) {
			if ( ReferenceEquals(null, obj) ) {
				return false;
			}
			if ( ReferenceEquals(this, obj) ) {
				return true;
			}
			// Requires the exact runtime type, so an instance of a subclass never equals a plain
			// EpArtikel even when every field matches.
			if ( obj.GetType() != GetType() ) {
				return false;
			}
			return Equals((EpArtikel)obj);
		}

		/// <summary>
		/// Folds every compared field into one int, multiplying by 397 before each XOR; unchecked
		/// lets the product wrap instead of throwing. Null strings and a null image contribute 0,
		/// and Bild hashes by reference to match Equals. Example: Mandant 1 and a null
		/// Artikelnummer give 1 * 397 ^ 0 = 397 after the second step.
		/// </summary>
		public override int GetHashCode() {
			unchecked {
				var hashCode = Mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (Artikelnummer != null ? Artikelnummer.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Hersteller != null ? Hersteller.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Herstellerartikelnr != null ? Herstellerartikelnr.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Modell != null ? Modell.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Bildname != null ? Bildname.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Bild != null ? Bild.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ VkAkt.GetHashCode();
				hashCode = (hashCode * 397) ^ (Groesse != null ? Groesse.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ KeyAgru;
				hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
				hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
				hashCode = (hashCode * 397) ^ (Lagerplatz != null ? Lagerplatz.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ VkSoll.GetHashCode();
				hashCode = (hashCode * 397) ^ VkNeu.GetHashCode();
				hashCode = (hashCode * 397) ^ VkRedu.GetHashCode();
				hashCode = (hashCode * 397) ^ PreisDatum.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// The static object.Equals returns true for two nulls and false for one null, and
		/// otherwise calls the overridden Equals(object).
		/// </summary>
		public static bool operator ==(EpArtikel left, EpArtikel right) {
			return Equals(left, right);
		}

		public static bool operator !=(EpArtikel left, EpArtikel right) {
			return !Equals(left, right);
		}

		#endregion

		#region IAbbildungBasis Member

		protected override System.Collections.Generic.Dictionary<string, Object> _ErmittleID() {
			throw new System.NotImplementedException();
		}

		public override System.IComparable Kennzeichen {
			get { throw new System.NotImplementedException(); }
		}

		public override Object Schluessel {
			get { throw new System.NotImplementedException(); }
		}

		public override string Bezeichnung {
			get { throw new System.NotImplementedException(); }
		}

		#endregion
	}
}
