/*
 * Holds print options (Karteikarte, Lieferschein, Etikett, Enabled) and a Mandant byte. Every
 * option setter goes through CheckPropertyChanged from AbbildungBasis. Etikett is gated: its
 * getter reports true only while EtikettenEnabled is also true, and each change to
 * EtikettenEnabled announces Etikett again. The identity members inherited from the base class
 * return null or an empty string, so instances are told apart only by the value equality at the
 * end of the class.
 */
namespace GlobaleDefinitionen
{
	using System;
	using System.Collections.Generic;

	using GlobaleDefinitionen.Interfaces;

	public class DruckVorgabe : AbbildungBasis, IAbbildung, IEquatable<DruckVorgabe>
	{
		#region Felder
		private bool _Karteikarte;
		private bool _Lieferschein;
		private bool _Etikett;
		private bool _Enabled;
		private bool _EtikettenEnabled;
		#endregion Felder

		#region Properties
		public bool Karteikarte
		{
			get
			{
				return _Karteikarte;
			}
			set
			{
				CheckPropertyChanged("Karteikarte", ref _Karteikarte, ref value);
			}
		}

		public bool Lieferschein
		{
			get
			{
				return _Lieferschein;
			}
			set
			{
				CheckPropertyChanged("Lieferschein", ref _Lieferschein, ref value);
			}
		}

		public bool Etikett
		{
			get
			{
				// The stored _Etikett is kept while labels are disabled, so turning
				// EtikettenEnabled back on brings back the earlier choice.
				return EtikettenEnabled && _Etikett;
			}
			set
			{
				CheckPropertyChanged("Etikett", ref _Etikett, ref value);
			}
		}

		public bool Enabled
		{
			get
			{
				return _Enabled;
			}
			set
			{
				CheckPropertyChanged("Enabled", ref _Enabled, ref value);
			}
		}

		public bool EtikettenEnabled
		{
			get
			{
				return _EtikettenEnabled;
			}
			set
			{
				CheckPropertyChanged("EtikettenEnabled", ref _EtikettenEnabled, ref value);
				// Raised each time the setter runs, even when the value is unchanged, because the
				// Etikett getter reads EtikettenEnabled and its visible value may have flipped.
				RaisePropertyChanged("Etikett");
			}
		}

		public byte Mandant
		{
			get;
			set;
		}
		#endregion Properties

		#region abstrakter Memberzugriff
		protected override Dictionary<string, object> _ErmittleID()
		{
			return null;
		}

		public override IComparable Kennzeichen
		{
			get
			{
				return null;
			}
		}

		public override object Schluessel
		{
			get
			{
				return null;
			}
		}

		public override string Bezeichnung
		{
			get
			{
				return String.Empty;
			}
		}
		#endregion abstrakter Memberzugriff

		#region Konstruktor
		public DruckVorgabe()
		{
			// Labels start enabled, so a new instance reports Etikett exactly as it was set.
			this._EtikettenEnabled = true;
		}
		#endregion Konstruktor

		#region IEquatable
		public bool Equals(DruckVorgabe other)
		{
			// Compares the raw _Etikett field, not the gated getter, and leaves out
			// EtikettenEnabled, so two instances that differ only in EtikettenEnabled count as
			// equal.
			return this._Karteikarte.Equals(other._Karteikarte) && this._Lieferschein.Equals(other._Lieferschein) && this._Etikett.Equals(other._Etikett) && this._Enabled.Equals(other._Enabled) && this.Mandant == other.Mandant;
		}

		public override bool Equals(object obj)
		{
			if (Object.ReferenceEquals(null, obj))
			{
				return false;
			}
			if (Object.ReferenceEquals(this, obj))
			{
				return true;
			}
			if (obj.GetType() != this.GetType())
			{
				return false;
			}
			return Equals((DruckVorgabe)obj);
		}

		public override int GetHashCode()
		{
			// Multiplying by 397 can overflow int; unchecked makes it wrap instead of throwing.
			// Uses the same five members as Equals, so equal instances get equal hashes.
			unchecked
			{
				int hashCode = this._Karteikarte.GetHashCode();
				hashCode = (hashCode * 397) ^ this._Lieferschein.GetHashCode();
				hashCode = (hashCode * 397) ^ this._Etikett.GetHashCode();
				hashCode = (hashCode * 397) ^ this._Enabled.GetHashCode();
				hashCode = (hashCode * 397) ^ this.Mandant.GetHashCode();
				return hashCode;
			}
		}
		#endregion IEquatable
	}
}
