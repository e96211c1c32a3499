/*
 * Maps a record of epap_ columns (mandant, branch key, number, id, address, user, password, editor
 * and edit date) onto properties whose setters go through CheckPropertyChanged. ErzeugeID builds
 * the key from only epap_key_fili and epap_nummer, while equality compares every column. For
 * IDataErrorInfo, validation goes to one static EpapPruefung instance through
 * ErmittleFehlermeldung, either for the whole object or for a single column. Kennzeichen,
 * Schluessel and Bezeichnung are constant empty strings and are left out of data-contract
 * serialization.
 */
namespace GlobaleDefinitionen
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;

	public class Epap : AbbildungBasis, IEquatable<Epap>, IAbbildung, IDataErrorInfo
	{
		/// <summary>
		/// IgnoreDataMember keeps these constant members out of DataContract serialization, so only
		/// the epap_ columns are carried.
		/// </summary>
		[IgnoreDataMember]
		public override System.IComparable Kennzeichen
		{
			get
			{
				return String.Empty;
			}
		}

		[IgnoreDataMember]
		public override object Schluessel
		{
			get
			{
				return String.Empty;
			}
		}

		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get
			{
				return String.Empty;
			}
		}

		#region Equality

		public bool Equals(Epap other)
		{
			if (ReferenceEquals(null, other)) {
				return false;
				}
			if (ReferenceEquals(this, other)) {
				return true;
				}
			// After the null and self checks, all nine backing fields must match. Strings are
			// compared ordinally, and a null string equals only another null.
			return this._epap_mandant == other._epap_mandant && this._epap_key_fili == other._epap_key_fili && this._epap_nummer == other._epap_nummer && string.Equals(this._epap_id, other._epap_id) && string.Equals(this._epap_adresse, other._epap_adresse) && string.Equals(this._epap_benutzer, other._epap_benutzer) && string.Equals(this._epap_passwort, other._epap_passwort) && this._epap_editor == other._epap_editor && this._epap_editdat.Equals(other._epap_editdat);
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
			return Equals((Epap)obj);
		}

		public override int GetHashCode()
		{
			unchecked {
				// A null string adds 0. The int branch key is XORed in directly, since an int's
				// hash is its own value. Overflow wraps under unchecked.
				int hashCode = this._epap_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ this._epap_key_fili;
				hashCode = (hashCode * 397) ^ this._epap_nummer.GetHashCode();
				hashCode = (hashCode * 397) ^ (this._epap_id != null ? this._epap_id.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this._epap_adresse != null ? this._epap_adresse.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this._epap_benutzer != null ? this._epap_benutzer.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this._epap_passwort != null ? this._epap_passwort.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ this._epap_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ this._epap_editdat.GetHashCode();
				return hashCode;
			}
		}

		public static bool operator ==(Epap left, Epap right)
		{
			// The static object.Equals deals with null on either side before calling the
			// overridden Equals. Two nulls are equal; one null against an instance is not.
			return Equals(left, right);
		}

		public static bool operator !=(Epap left, Epap right)
		{
			return !Equals(left, right);
		}

		#endregion

		#region abstrakter Memberzugriff

		protected override Dictionary<string, object> _ErmittleID()
		{
			// Only the branch key and the number make up the key; mandant, editor and the other
			// columns do not.
			return ErzeugeID("epap_key_fili", epap_key_fili, "epap_nummer", epap_nummer);
		}
		#endregion abstrakter Memberzugriff

		#region Properties

		/// <summary>
		/// Forwards to epap_mandant, so a change is announced under the name "epap_mandant", not
		/// "Mandant".
		/// </summary>
		public byte Mandant
		{
			get
			{
				return epap_mandant;
			}
			set {
				epap_mandant = value;
			}
		}

		private byte _epap_mandant;
		public byte epap_mandant
		{
			get
			{
				return _epap_mandant;
			}
			set
			{
				CheckPropertyChanged("epap_mandant", ref _epap_mandant, ref value);
			}
		}

		private int _epap_key_fili;
		public int epap_key_fili
		{
			get
			{
				return _epap_key_fili;
			}
			set
			{
				CheckPropertyChanged("epap_key_fili", ref _epap_key_fili, ref value);
			}
		}

		private byte _epap_nummer;
		public byte epap_nummer
		{
			get
			{
				return _epap_nummer;
			}
			set
			{
				CheckPropertyChanged("epap_nummer", ref _epap_nummer, ref value);
			}
		}

		private string _epap_id;
		[StringLaenge(100)]
		public string epap_id
		{
			get
			{
				return _epap_id;
			}
			set
			{
				CheckPropertyChanged("epap_id", ref _epap_id, ref value);
			}
		}

		private string _epap_adresse;
		[StringLaenge(250)]
		public string epap_adresse
		{
			get
			{
				return _epap_adresse;
			}
			set
			{
				CheckPropertyChanged("epap_adresse", ref _epap_adresse, ref value);
			}
		}

		private string _epap_benutzer;
		[StringLaenge(100)]
		public string epap_benutzer
		{
			get
			{
				return _epap_benutzer;
			}
			set
			{
				CheckPropertyChanged("epap_benutzer", ref _epap_benutzer, ref value);
			}
		}

		private string _epap_passwort;
		[StringLaenge(100)]
		public string epap_passwort
		{
			get
			{
				return _epap_passwort;
			}
			set
			{
				CheckPropertyChanged("epap_passwort", ref _epap_passwort, ref value);
			}
		}

		private short _epap_editor;
		public short epap_editor
		{
			get
			{
				return _epap_editor;
			}
			set
			{
				CheckPropertyChanged("epap_editor", ref _epap_editor, ref value);
			}
		}

		private DateTime _epap_editdat;
		public DateTime epap_editdat
		{
			get
			{
				return _epap_editdat;
			}
			set
			{
				CheckPropertyChanged("epap_editdat", ref _epap_editdat, ref value);
			}
		}

		#endregion Properties

		#region IDataErrorInfo

		/// <summary>
		/// A single validator instance shared by every Epap object.
		/// </summary>
		private static readonly IPruefung _Pruefung = new EpapPruefung();
		public string Error
		{
			get
			{
				// An empty column name asks ErmittleFehlermeldung for the message about the whole
				// object.
				return ErmittleFehlermeldung(String.Empty, _Pruefung, this);
			}
		}

		public string this[string columnName]
		{
			get
			{
				// columnName is passed on unchanged, so it must match the property name the
				// validator expects.
				return ErmittleFehlermeldung(columnName, _Pruefung, this);
			}
		}

		#endregion
	}
}
