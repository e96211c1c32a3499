/*
 * A storage place identified by LagerplatzKey, holding observable lists of EpArtikel and
 * TfLieferschein. EntferneBilder strips the images of all listed articles in place. Equality
 * covers the key, both lists and Mandant, while the hash uses only the key, the two list lengths
 * and Mandant. The three identity members always return an empty string, and IgnoreDataMember
 * keeps them out of data contract serialization.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;

namespace ElvoNex.GlobaleDefinitionen {
	/// <summary>
	/// Enthält Listen von EpArtikel und TfLieferscheine.
	/// </summary>
	public class Lagerplatz : AbbildungBasis, IAbbildung, IEquatable<Lagerplatz> {

		[DataMember]
		public String LagerplatzKey;

		[DataMember]
		public ObservableCollection<EpArtikel> Artikelliste;

		[DataMember]
		public ObservableCollection<TfLieferschein> Lieferscheinliste;

		protected override Dictionary<string, object> _ErmittleID() { throw new NotImplementedException(); }

		public byte Mandant { get; set; }

		/// <summary>
		/// Returns quietly when the list is null, but each entry must be non-null. Stripping
		/// changes the articles' own equality and hash, but not this object's hash, which reads no
		/// article contents.
		/// </summary>
		public void EntferneBilder() {
			if ( Artikelliste == null )
				return;

			foreach ( var variable in Artikelliste ) {
				variable.EntferneBild();
			}
		}

		#region IAbbildungBasis Members
	
		[IgnoreDataMember]
		public override IComparable Kennzeichen {
			get { return string.Empty; }
		}

        [IgnoreDataMember]
		public override object Schluessel {
			get { return string.Empty; }
		}

        [IgnoreDataMember]
        public override String Bezeichnung {
            get { return string.Empty; }
        }

		#endregion

		#region IEquatable Members

		public bool Equals(Lagerplatz other) {
			if ( ReferenceEquals(null, other) )
				return false;
			if ( ReferenceEquals(this, other) )
				return true;
			// Lists are compared with IstGleich; GetHashCode uses their number of entries.
			return string.Equals(LagerplatzKey, other.LagerplatzKey) &&
			       Artikelliste.IstGleich(other.Artikelliste) &&
			       Lieferscheinliste.IstGleich(other.Lieferscheinliste) && Mandant == other.Mandant;
		}

		public override bool Equals(object obj) {
			if ( ReferenceEquals(null, obj) )
				return false;
			if ( ReferenceEquals(this, obj) )
				return true;
			if ( obj.GetType() != GetType() )
				return false;
			return Equals((Lagerplatz) obj);
		}

		/// <summary>
		/// Replacing an item keeps the hash, while adding or removing one changes it, so the lists
		/// should not be resized while the object sits in a hash set or serves as a dictionary key.
		/// Example: a null key, 3 articles, no delivery notes and Mandant 1 give 0 ^ 3 = 3, then 3
		/// * 397 ^ 0 = 1191, then 1191 * 397 ^ 1 = 472826.
		/// </summary>
		public override int GetHashCode() {
			unchecked {
				var hashCode = (LagerplatzKey != null ? LagerplatzKey.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Artikelliste != null ? Artikelliste.Count : 0);
				hashCode = (hashCode * 397) ^ (Lieferscheinliste != null ? Lieferscheinliste.Count : 0);
				hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
				return hashCode;
			}
		}

		#endregion
	}
}
