/*
 * Holds the view state for choosing a label size. It has two parallel pairs of values: an existing
 * label name with its starting size (AbGroesse), and a new label name with its starting size for
 * new entries. NeuesEtikett selects which pair ErmittleEtikettBezeichnung and ErmittleAbGroesse
 * return. Clearing the label name clears AbGroesse, and clearing AbGroesse resets LaufendeNummer
 * to 0. SetzeZurueck returns everything to defaults, with "1" as the starting size for new
 * entries. The inherited identity members throw.
 */
namespace ViewModels.SL.Artikelverwaltung
{
	using System;
	using System.Collections.Generic;

	using GlobaleDefinitionen;

	public class EtikettengroessenEigenschaften : AbbildungBasis, IEquatable<EtikettengroessenEigenschaften>
	{
		#region Properties

		private bool _NeuesEtikett;
		public bool NeuesEtikett
		{
			get
			{
				return this._NeuesEtikett;
			}
			set
			{
				CheckPropertyChanged("NeuesEtikett", ref this._NeuesEtikett, ref value);
			}
		}

		private string _EtikettBezeichnung;
		public string EtikettBezeichnung
		{
			get
			{
				return this._EtikettBezeichnung;
			}
			set
			{
				this.CheckPropertyChanged("EtikettBezeichnung", ref this._EtikettBezeichnung, ref value);
				// Cascade: an empty or null name also clears AbGroesse, whose setter then resets
				// LaufendeNummer to 0.
				if (String.IsNullOrEmpty(value))
				{
					this.AbGroesse = String.Empty;
				}
			}
		}

		private string _EtikettBezeichnungNeuanlage;
		public string EtikettBezeichnungNeuanlage
		{
			get
			{
				return this._EtikettBezeichnungNeuanlage;
			}
			set
			{
				CheckPropertyChanged("EtikettBezeichnungNeuanlage", ref this._EtikettBezeichnungNeuanlage, ref value);
			}
		}

		private string _AbGroesse;
		public string AbGroesse
		{
			get
			{
				return this._AbGroesse;
			}
			set
			{
				this.CheckPropertyChanged("AbGroesse", ref this._AbGroesse, ref value);

				// An empty size resets LaufendeNummer to 0 with no notification, since it is an
				// auto-property.
				if (String.IsNullOrEmpty(value))
				{
					this.LaufendeNummer = 0;
}
			}
		}

		private string _AbGroesseNeuanlage;
		public string AbGroesseNeuanlage
		{
			get
			{
				return this._AbGroesseNeuanlage;
			}
			set
			{
				CheckPropertyChanged("AbGroesseNeuanlage", ref this._AbGroesseNeuanlage, ref value);
			}
		}

		public string Kategorie
		{
			get;
			set;
		}
		public IList<EtgrGroesseSuche> Suchergebnis
		{
			get;
			set;
		}

		public byte LaufendeNummer
		{
			get;
			set;
		}
		#endregion Properties

		#region Methoden

		/// <summary>
		/// Returns the name for the existing label unless a new label is being created.
		/// </summary>
		public string ErmittleEtikettBezeichnung()
		{
			if (!this.NeuesEtikett)
			{
				return this.EtikettBezeichnung;
			}
			return this.EtikettBezeichnungNeuanlage;
		}

		public string ErmittleAbGroesse()
		{
			if (!this.NeuesEtikett)
			{
				return this.AbGroesse;
			}
			return this.AbGroesseNeuanlage;
		}

		/// <summary>
		/// Clearing AbGroesse resets LaufendeNummer. Clearing EtikettBezeichnung afterwards sets
		/// AbGroesse to empty again, so the reset runs twice with the same result. The new-entry
		/// size starts at "1", not empty.
		/// </summary>
		public void SetzeZurueck()
		{
			this.NeuesEtikett = false;
			this.AbGroesse = String.Empty;
			this.AbGroesseNeuanlage = "1";
			this.EtikettBezeichnung = String.Empty;
			this.EtikettBezeichnungNeuanlage = String.Empty;
		}
		#endregion Methoden

		#region  abstrakterMemberzugriff
		/// <summary>
		/// Calls that need a key, identifier or description for this view state throw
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
		#endregion  abstrakterMemberzugriff

		#region Equality

		public bool Equals(EtikettengroessenEigenschaften other)
		{
			if (ReferenceEquals(null, other)) {
				return false;
				}
			if (ReferenceEquals(this, other)) {
				return true;
			}
			// LaufendeNummer is not compared. Suchergebnis is compared with object.Equals as a
			// whole, not element by element.
			return this._NeuesEtikett.Equals(other._NeuesEtikett) && string.Equals(this._EtikettBezeichnung, other._EtikettBezeichnung) && string.Equals(this._EtikettBezeichnungNeuanlage, other._EtikettBezeichnungNeuanlage) && string.Equals(this._AbGroesse, other._AbGroesse) && string.Equals(this._AbGroesseNeuanlage, other._AbGroesseNeuanlage) && string.Equals(this.Kategorie, other.Kategorie) && Equals(this.Suchergebnis, other.Suchergebnis);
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
			return this.Equals((EtikettengroessenEigenschaften)obj);
		}

		public override int GetHashCode()
		{
			unchecked {
				int hashCode = this._NeuesEtikett.GetHashCode();
				hashCode = (hashCode * 397) ^ (this._EtikettBezeichnung != null ? this._EtikettBezeichnung.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this._EtikettBezeichnungNeuanlage != null ? this._EtikettBezeichnungNeuanlage.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this._AbGroesse != null ? this._AbGroesse.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this._AbGroesseNeuanlage != null ? this._AbGroesseNeuanlage.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (this.Kategorie != null ? this.Kategorie.GetHashCode() : 0);
				// Uses the list's own GetHashCode, which matches how Equals compares Suchergebnis.
				// LaufendeNummer is left out here as well.
				hashCode = (hashCode * 397) ^ (this.Suchergebnis != null ? this.Suchergebnis.GetHashCode() : 0);
				return hashCode;
			}
		}
		#endregion Equality
	}
}
