/*
 * Holds label size data for three regional categories, "US", "UK" and "EU". Each category has a
 * label name and a running number. Four methods map a category string to the matching pair of
 * properties, for reading and for writing. Only the three label names raise change notifications;
 * the other properties are plain auto-properties. All inherited identity members throw
 * NotSupportedException, so this type cannot be keyed. Equality and hashing cover all thirteen
 * data members.
 */
namespace GlobaleDefinitionen
{
	using System;
	using System.Collections.Generic;

	public class Etikettengroessen : AbbildungBasis, IAbbildung
	{
		#region Properties
		/// <summary>
		/// Auto-properties from here through LaufendeNummerEu raise no change notification when
		/// set.
		/// </summary>
		public byte Mandant
		{
			get;
			set;
		}
		public bool Buchungen
		{
			get;
			set;
		}
		public string Eingabe
		{
			get;
			set;
		}
		public string Druck
		{
			get;
			set;
		}
		public string Original
		{
			get;
			set;
		}
		public string Barcode
		{
			get;
			set;
		}
		public byte PosRef
		{
			get;
			set;
		}
		public byte LaufendeNummerUs
		{
			get;
			set;
		}
		public byte LaufendeNummerUk
		{
			get;
			set;
		}
		public byte LaufendeNummerEu
		{
			get;
			set;
		}

		private string _EtikettUs;
		public string EtikettUs
		{
			get
			{
				return this._EtikettUs;
			}
			set
			{
				CheckPropertyChanged("EtikettUs", ref this._EtikettUs, ref value);
			}
		}

		private string _EtikettUk;
		public string EtikettUk
		{
			get {
				return this._EtikettUk;
			}
			set {
				this.CheckPropertyChanged("EtikettUk", ref this._EtikettUk, ref value);
			}
		}

		private string _EtikettEu;
		public string EtikettEu
		{
			get {
				return this._EtikettEu;
			}
			set {
				CheckPropertyChanged("EtikettEu", ref this._EtikettEu, ref value);
			}
		}

		#endregion Properties

		#region Methoden

		/// <summary>
		/// Category matching is ordinal and case-sensitive, so "us" is unknown. An unknown category
		/// or null returns an empty string instead of throwing.
		/// </summary>
		public string ErmittleEtikettenBezeichnung(string kategorie)
		{
			if (kategorie == "US")
			{
				return this.EtikettUs;
			}
			if (kategorie == "UK")
			{
				return this.EtikettUk;
			}
			if (kategorie == "EU")
			{
				return this.EtikettEu;
			}
			return String.Empty;
		}

		/// <summary>
		/// Unlike the getter above, an unknown category throws NotSupportedException. For example,
		/// "CA" with any value fails and changes nothing.
		/// </summary>
		public void SetzeEtikettenWert(string kategorie, string wert)
		{
			if (kategorie == "US")
			{
				this.EtikettUs = wert;
			}
			else if (kategorie == "UK")
			{
				this.EtikettUk = wert;
			}
			else if (kategorie == "EU")
			{
				this.EtikettEu = wert;
			}
			else
			{
				throw new NotSupportedException(String.Format("Fehler in Etikettengroessen - SetzeEtikettenWert. Kategorie '{0}' unbekannt.", kategorie));
			}
		}

		/// <summary>
		/// Throws for an unknown category, since no byte value can stand for "not found".
		/// </summary>
		public byte ErmittleLaufendeNummer(string kategorie)
		{
			if (kategorie == "US")
			{
				return this.LaufendeNummerUs;
			}
			if (kategorie == "UK")
			{
				return this.LaufendeNummerUk;
			}
			if (kategorie == "EU")
			{
				return this.LaufendeNummerEu;
			}
			throw new NotSupportedException(String.Format("Fehler in Etikettengroessen - ErmittleLaufendeNummer. Kategorie '{0}' unbekannt.", kategorie));
		}

		/// <summary>
		/// Writes straight to the auto-property, so no change notification follows.
		/// </summary>
		public void SetzeLaufendeNummer(string kategorie, byte laufendeNummer)
		{
			if (kategorie == "US")
			{
				this.LaufendeNummerUs = laufendeNummer;
			}
			else if (kategorie == "UK")
			{
				this.LaufendeNummerUk = laufendeNummer;
			}
			else if (kategorie == "EU")
			{
				this.LaufendeNummerEu = laufendeNummer;
			}
			else
			{
				throw new NotSupportedException(String.Format("Fehler in Etikettengroessen - SetzeLaufendeNummer. Kategorie '{0}' unbekannt.", kategorie));
			}
		}

		#endregion Methoden

		#region IAbbildung
		/// <summary>
		/// Any caller that asks for a key, identifier or description of this type gets
		/// NotSupportedException.
		/// </summary>
		protected override Dictionary<string, object> _ErmittleID()
		{
			throw new NotSupportedException();
		}

		public override IComparable Kennzeichen
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override object Schluessel
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override string Bezeichnung
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		#endregion IAbbildung

		#region Equality

		/// <summary>
		/// Protected and without its own null check. It is reached only through Equals(object),
		/// after the null and type checks.
		/// </summary>
		protected bool Equals(Etikettengroessen other)
		{
			return string.Equals(this._EtikettEu, other._EtikettEu) && string.Equals(this._EtikettUk, other._EtikettUk) && string.Equals(this._EtikettUs, other._EtikettUs) && string.Equals(this.Barcode, other.Barcode) && this.Buchungen.Equals(other.Buchungen) && string.Equals(this.Druck, other.Druck) && string.Equals(this.Eingabe, other.Eingabe) && this.LaufendeNummerEu == other.LaufendeNummerEu && this.LaufendeNummerUk == other.LaufendeNummerUk && this.LaufendeNummerUs == other.LaufendeNummerUs && this.Mandant == other.Mandant && string.Equals(this.Original, other.Original) && this.PosRef == other.PosRef;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) {
				return false;
				}
			if (ReferenceEquals(this, obj)) {
				return true;
				}
			if (obj.GetType() != this.GetType()) {
				return false;
				}
			return Equals((Etikettengroessen)obj);
		}

		/// <summary>
		/// Hashes the same thirteen members in the same order as Equals. Null strings add 0, and
		/// the 397 multiplications wrap.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked {
				int hashCode = this._EtikettEu != null ? this._EtikettEu.GetHashCode() : 0;
				hashCode = (hashCode * 397) ^ (this._EtikettUk != null ? this._EtikettUk.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this._EtikettUs != null ? this._EtikettUs.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this.Barcode != null ? this.Barcode.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ this.Buchungen.GetHashCode();
				hashCode = (hashCode * 397) ^ (this.Druck != null ? this.Druck.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this.Eingabe != null ? this.Eingabe.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ this.LaufendeNummerEu.GetHashCode();
				hashCode = (hashCode * 397) ^ this.LaufendeNummerUk.GetHashCode();
				hashCode = (hashCode * 397) ^ this.LaufendeNummerUs.GetHashCode();
				hashCode = (hashCode * 397) ^ this.Mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (this.Original != null ? this.Original.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ this.PosRef.GetHashCode();
				return hashCode;
			}
		}
		#endregion Equality
	}
}
