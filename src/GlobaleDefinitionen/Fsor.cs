/*
 * Maps a record of fsor_ columns: mandant, editor, position, description, a quantity string, a
 * favourite flag and an edit date. The key is built from editor and position. Bezeichnung is
 * computed from fsor_mengen, which holds comma-separated integers, optionally grouped per branch
 * with ':' separators. In the grouped form the total is prefixed with "F"; any parse failure
 * yields an empty string. IsSelected is not serialized but does take part in equality.
 */
namespace GlobaleDefinitionen
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using System.Runtime.Serialization;

	public class Fsor : AbbildungBasis, IEquatable<Fsor>, IAbbildung, IDataErrorInfo
	{
		#region Properties

		[IgnoreDataMember]
		public override IComparable Kennzeichen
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
				try
				{
					// A colon marks the grouped form. For example, "1,2:3,4:" gives "F10", while
					// "2,5,1" takes the plain branch below and gives "8".
					if (this.fsor_mengen.Contains(":"))
					{
						return "F" + this._BerechneFilialSummen();
					}
					// Sums every comma-separated value and formats the result with the invariant
					// culture.
					return this.IntMengen.Sum(m => m).ToString(CultureInfo.InvariantCulture);
				}
				catch (Exception)
				{
					// A null fsor_mengen, an empty entry such as in "1,,2", or any non-numeric
					// text throws, and is turned into an empty description here.
					return String.Empty;
				}
			}
		}

		[IgnoreDataMember]
		public IEnumerable<int> IntMengen
		{
			get
			{
				// Select is deferred, so a FormatException from int.Parse appears only when the
				// sequence is enumerated, not when this getter returns.
				return this.fsor_mengen.Split(',').Select(int.Parse);
			}
		}

		[IgnoreDataMember]
		public bool IsSelected
		{
			get;
			set;
		}

		private string _BerechneFilialSummen()
		{
			string[] filialen = this.fsor_mengen.Split(':');
			// "1,2:3,4:" splits into "1,2", "3,4" and "". The empty group is skipped, and the
			// others sum to 3 and 7, giving 10.
			int summe = filialen.Where(zeile => !String.IsNullOrEmpty(zeile)).Sum(zeile => zeile.Split(',').Select(int.Parse).Sum());
			return summe.ToString();
		}

		public override string ToString()
		{
			return String.Format("Editor:{0} Pos:{1} Mengen:{2}", this.fsor_editor, this.fsor_position, this.fsor_mengen);
		}
		#endregion

		#region Equality
		public bool Equals(Fsor other)
		{
			if (ReferenceEquals(null, other)) {
				return false;
				}
			if (ReferenceEquals(this, other)) {
				return true;
				}
			// Compares IsSelected as well as all stored columns, so selecting an item in the UI
			// changes its equality.
			return string.Equals(this._fsor_bez, other._fsor_bez) && this._fsor_editdat.Equals(other._fsor_editdat) && this._fsor_editor == other._fsor_editor && this._fsor_favorit.Equals(other._fsor_favorit) && this._fsor_mandant == other._fsor_mandant && string.Equals(this._fsor_mengen, other._fsor_mengen) && this._fsor_position == other._fsor_position && this.IsSelected.Equals(other.IsSelected);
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
			return Equals((Fsor)obj);
		}

		public override int GetHashCode()
		{
			unchecked {
				int hashCode = this._fsor_bez != null ? this._fsor_bez.GetHashCode() : 0;
				hashCode = (hashCode * 397) ^ this._fsor_editdat.GetHashCode();
				hashCode = (hashCode * 397) ^ this._fsor_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ this._fsor_favorit.GetHashCode();
				hashCode = (hashCode * 397) ^ this._fsor_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (this._fsor_mengen != null ? this._fsor_mengen.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ this._fsor_position.GetHashCode();
				hashCode = (hashCode * 397) ^ this.IsSelected.GetHashCode();
				return hashCode;
			}
		}

		public static bool operator ==(Fsor left, Fsor right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(Fsor left, Fsor right)
		{
			return !Equals(left, right);
		}
		#endregion
		#region abstrakter Memberzugriff

		protected override Dictionary<string, object> _ErmittleID()
		{
			// Editor and position together form the key; mandant is not part of it.
			return ErzeugeID("fsor_editor", fsor_editor, "fsor_position", fsor_position);
		}
		#endregion abstrakter Memberzugriff

		#region Properties

		/// <summary>
		/// Forwards to fsor_mandant, so the change name raised is "fsor_mandant".
		/// </summary>
		public byte Mandant
		{
			get
			{
				return fsor_mandant;
			}
			set {
				fsor_mandant = value;
			}
		}

		private byte _fsor_mandant;
		public byte fsor_mandant
		{
			get
			{
				return _fsor_mandant;
			}
			set
			{
				CheckPropertyChanged("fsor_mandant", ref _fsor_mandant, ref value);
			}
		}

		private short _fsor_editor;
		public short fsor_editor
		{
			get
			{
				return _fsor_editor;
			}
			set
			{
				CheckPropertyChanged("fsor_editor", ref _fsor_editor, ref value);
			}
		}

		private byte _fsor_position;
		public byte fsor_position
		{
			get
			{
				return _fsor_position;
			}
			set
			{
				CheckPropertyChanged("fsor_position", ref _fsor_position, ref value);
			}
		}

		private string _fsor_bez;
		public string fsor_bez
		{
			get
			{
				return _fsor_bez;
			}
			set
			{
				CheckPropertyChanged("fsor_bez", ref _fsor_bez, ref value);
			}
		}

		private string _fsor_mengen;
		public string fsor_mengen
		{
			get
			{
				return _fsor_mengen;
			}
			set
			{
				CheckPropertyChanged("fsor_mengen", ref _fsor_mengen, ref value);
			}
		}

		private bool _fsor_favorit;
		public bool fsor_favorit
		{
			get
			{
				return _fsor_favorit;
			}
			set
			{
				CheckPropertyChanged("fsor_favorit", ref _fsor_favorit, ref value);
			}
		}

		private DateTime _fsor_editdat;
		public DateTime fsor_editdat
		{
			get
			{
				return _fsor_editdat;
			}
			set
			{
				CheckPropertyChanged("fsor_editdat", ref _fsor_editdat, ref value);
			}
		}
		#endregion Properties

		#region IDataErrorInfo

		/// <summary>
		/// A single validator shared by every Fsor instance. Error passes an empty column name for
		/// the message about the whole object.
		/// </summary>
		private static readonly IPruefung _Pruefung = new FsorPruefung();
		public string Error
		{
			get
			{
				return ErmittleFehlermeldung(String.Empty, _Pruefung, this);
			}
		}

		public string this[string columnName]
		{
			get
			{
				return ErmittleFehlermeldung(columnName, _Pruefung, this);
			}
		}
		#endregion IDataErrorInfo
	}
}
