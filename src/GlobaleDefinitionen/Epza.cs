/*
 * Maps a record of epza_ columns onto properties: label barcode, article barcode, group key, aaus
 * key, position reference, branch key, mandant, editor and edit date. Each setter goes through
 * CheckPropertyChanged. The record's key for ErzeugeID is the label barcode alone, while equality
 * compares all nine columns. IDataErrorInfo queries go to a static EpzaPruefung through
 * ErmittleFehlermeldung. The inherited identity members return empty strings and are excluded from
 * serialization.
 */
namespace GlobaleDefinitionen
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;

	public class Epza : AbbildungBasis, IEquatable<Epza>, IAbbildung, IDataErrorInfo
	{
		#region Properties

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

		public override string ToString()
		{
			// Lists the label barcode first, then the article barcode and the keys. A null barcode
			// is formatted as an empty string.
			return String.Format("Etikett {0}, Barcode {1}, KeyAgru {2}, KeyAaus {3}, PosRef {4}, KeyFili {5}", this.epza_barcode_etikett, this.epza_barcode_artikel, this.epza_key_agru, this.epza_key_aaus, this.epza_pos_ref, this.epza_key_fili);
		}

		#endregion

		#region Equality

		public bool Equals(Epza other)
		{
			if (ReferenceEquals(null, other)) {
				return false;
				}
			if (ReferenceEquals(this, other)) {
				return true;
				}
			// After the null and self checks, every backing field must match, including editor and
			// edit date. So the same label saved at two different times compares unequal.
			return this._epza_mandant == other._epza_mandant && string.Equals(this._epza_barcode_etikett, other._epza_barcode_etikett) && this._epza_key_agru == other._epza_key_agru && this._epza_key_aaus == other._epza_key_aaus && this._epza_pos_ref == other._epza_pos_ref && this._epza_key_fili == other._epza_key_fili && string.Equals(this._epza_barcode_artikel, other._epza_barcode_artikel) && this._epza_editor == other._epza_editor && this._epza_editdat.Equals(other._epza_editdat);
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
			return Equals((Epza)obj);
		}

		public override int GetHashCode()
		{
			unchecked {
				// Mixes the same nine fields that Equals compares, with 397 as the multiplier. A
				// null barcode adds 0, and overflow wraps.
				int hashCode = this._epza_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (this._epza_barcode_etikett != null ? this._epza_barcode_etikett.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ this._epza_key_agru;
				hashCode = (hashCode * 397) ^ this._epza_key_aaus.GetHashCode();
				hashCode = (hashCode * 397) ^ this._epza_pos_ref.GetHashCode();
				hashCode = (hashCode * 397) ^ this._epza_key_fili;
				hashCode = (hashCode * 397) ^ (this._epza_barcode_artikel != null ? this._epza_barcode_artikel.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ this._epza_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ this._epza_editdat.GetHashCode();
				return hashCode;
			}
		}

		public static bool operator ==(Epza left, Epza right)
		{
			// Delegates to the static object.Equals, so nulls on either side are handled before
			// the typed comparison runs.
			return Equals(left, right);
		}

		public static bool operator !=(Epza left, Epza right)
		{
			return !Equals(left, right);
		}

		#endregion

		#region abstrakter Memberzugriff

		protected override Dictionary<string, object> _ErmittleID()
		{
			// The label barcode is the only key column. Two rows with the same label barcode but
			// different group or branch keys therefore produce the same key.
			return ErzeugeID("epza_barcode_etikett", epza_barcode_etikett);
		}
		#endregion abstrakter Memberzugriff

		#region Properties

		/// <summary>
		/// Forwards to epza_mandant, so the change name raised is "epza_mandant".
		/// </summary>
		public byte Mandant
		{
			get
			{
				return epza_mandant;
			}
			set {
				epza_mandant = value;
			}
		}

		private byte _epza_mandant;
		public byte epza_mandant
		{
			get
			{
				return _epza_mandant;
			}
			set
			{
				CheckPropertyChanged("epza_mandant", ref _epza_mandant, ref value);
			}
		}

		private string _epza_barcode_etikett;
		[StringLaenge(50)]
		public string epza_barcode_etikett
		{
			get
			{
				return _epza_barcode_etikett;
			}
			set
			{
				CheckPropertyChanged("epza_barcode_etikett", ref _epza_barcode_etikett, ref value);
			}
		}

		private int _epza_key_agru;
		public int epza_key_agru
		{
			get
			{
				return _epza_key_agru;
			}
			set
			{
				CheckPropertyChanged("epza_key_agru", ref _epza_key_agru, ref value);
			}
		}

		private byte _epza_key_aaus;
		public byte epza_key_aaus
		{
			get
			{
				return _epza_key_aaus;
			}
			set
			{
				CheckPropertyChanged("epza_key_aaus", ref _epza_key_aaus, ref value);
			}
		}

		private byte _epza_pos_ref;
		public byte epza_pos_ref
		{
			get
			{
				return _epza_pos_ref;
			}
			set
			{
				CheckPropertyChanged("epza_pos_ref", ref _epza_pos_ref, ref value);
			}
		}

		private int _epza_key_fili;
		public int epza_key_fili
		{
			get
			{
				return _epza_key_fili;
			}
			set
			{
				CheckPropertyChanged("epza_key_fili", ref _epza_key_fili, ref value);
			}
		}

		private string _epza_barcode_artikel;
		[StringLaenge(50)]
		public string epza_barcode_artikel
		{
			get
			{
				return _epza_barcode_artikel;
			}
			set
			{
				CheckPropertyChanged("epza_barcode_artikel", ref _epza_barcode_artikel, ref value);
			}
		}

		private short _epza_editor;
		public short epza_editor
		{
			get
			{
				return _epza_editor;
			}
			set
			{
				CheckPropertyChanged("epza_editor", ref _epza_editor, ref value);
			}
		}

		private DateTime _epza_editdat;
		public DateTime epza_editdat
		{
			get
			{
				return _epza_editdat;
			}
			set
			{
				CheckPropertyChanged("epza_editdat", ref _epza_editdat, ref value);
			}
		}


		#endregion Properties

		#region IDataErrorInfo

		/// <summary>
		/// A single validator shared by every Epza instance.
		/// </summary>
		private static readonly IPruefung _Pruefung = new EpzaPruefung();
		public string Error
		{
			get
			{
				// The empty column name asks for the message about the whole object.
				return ErmittleFehlermeldung(String.Empty, _Pruefung, this);
			}
		}

		public string this[string columnName]
		{
			get
			{
				// Returns whatever ErmittleFehlermeldung yields for the named column.
				return ErmittleFehlermeldung(columnName, _Pruefung, this);
			}
		}
		#endregion
	}
}
