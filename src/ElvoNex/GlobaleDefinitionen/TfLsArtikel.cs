/*
 * Article line of a delivery note with manufacturer data, storage place, picture and a list of
 * per-size entries. ErmittelMengen derives GesamtMenge and GesamtOffen from the sizes; since their
 * setters are private it is the only member here that sets them, so the totals stay stale until it
 * runs again after Groessen changes. IstGueltig combines field checks with each size's own
 * IstGueltig, and Equals and GetHashCode work by value over the fields except the picture bytes.
 */
namespace ElvoNex.GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using global::GlobaleDefinitionen;
    using global::GlobaleDefinitionen.Extensions;

    public class TfLsArtikel : AbbildungBasis, IEquatable<TfLsArtikel>
    {
        [DataMember]
        public string Artikelnummer { get; set; }

        [DataMember]
        public string HerstellerArtNr { get; set; }

        [DataMember]
        public string Hersteller { get; set; }

        [DataMember]
        public int KeyAgru { get; set; }

        [DataMember]
        public string Lagerplatz { get; set; }

        [DataMember]
        public string Bildname { get; set; }

        [DataMember]
        public byte[] Bild { get; set; }

        [DataMember]
        public IList<TfLsArtikelGroessen> Groessen { get; set; }

        [DataMember]
        public int GesamtMenge { get; private set; }

        [DataMember]
        public int GesamtOffen { get; private set; }

        [DataMember]
        public string IposBarcode { get; set; }

        public void ErmittelMengen()
        {
            // Resets both totals first, so a null or empty size list leaves them at 0 rather than
            // at earlier sums.
            GesamtMenge = 0;
            GesamtOffen = 0;
            if( Groessen == null || !Groessen.Any() ) {
                return;
            }

            // Sums every size; for example sizes with Menge 3 and MengeOffen 1 plus Menge 2 and
            // MengeOffen 2 give GesamtMenge 5 and GesamtOffen 3.
            foreach( var groesse in Groessen ) {
                GesamtMenge += groesse.Menge;
                GesamtOffen += groesse.MengeOffen;
            }
        }

        public override bool IstGueltig()
        {
            // Requires Mandant 1, a positive KeyAgru and non-blank Hersteller, Artikelnummer,
            // HerstellerArtNr and Lagerplatz; Bildname, Bild and IposBarcode are not checked.
            return Mandant == 1 && KeyAgru > 0 && !string.IsNullOrWhiteSpace( Hersteller ) && !string.IsNullOrWhiteSpace( Artikelnummer ) &&
                   !string.IsNullOrWhiteSpace( HerstellerArtNr ) && !string.IsNullOrWhiteSpace( Lagerplatz ) && _GroessenGueltig();
        }

        private bool _GroessenGueltig()
        {
            // A null list is invalid, but an empty list passes because the loop finds no invalid
            // size.
            if( Groessen == null ) {
                return false;
            }

            foreach( var groesse in Groessen ) {
                if( !groesse.IstGueltig() ) {
                    return false;
                }
            }
            return true;
        }

        public byte Mandant { get; set; }

        public bool Equals( TfLsArtikel other )
        {
            if( ReferenceEquals( null, other ) ) {
                return false;
            }
            if( ReferenceEquals( this, other ) ) {
                return true;
            }
            // Compares the computed totals as well, so two articles with equal sizes still differ
            // if only one has run ErmittelMengen; Bild is left out.
            return string.Equals( Artikelnummer, other.Artikelnummer ) && string.Equals( HerstellerArtNr, other.HerstellerArtNr ) &&
                   string.Equals( Hersteller, other.Hersteller ) && KeyAgru == other.KeyAgru && string.Equals( Lagerplatz, other.Lagerplatz ) &&
                   string.Equals( Bildname, other.Bildname ) && Groessen.IstGleich( other.Groessen ) && GesamtMenge == other.GesamtMenge &&
                   GesamtOffen == other.GesamtOffen && string.Equals( IposBarcode, other.IposBarcode ) && Mandant == other.Mandant;
        }

        public override bool Equals( object obj )
        {
            if( ReferenceEquals( null, obj ) ) {
                return false;
            }
            if( ReferenceEquals( this, obj ) ) {
                return true;
            }
            if( obj.GetType() != GetType() ) {
                return false;
            }
            return Equals( (TfLsArtikel)obj );
        }

        public override int GetHashCode()
        {
            unchecked {
                var hashCode = Artikelnummer != null ? Artikelnummer.GetHashCode() : 0;
                hashCode = ( hashCode * 397 ) ^ ( HerstellerArtNr != null ? HerstellerArtNr.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( Hersteller != null ? Hersteller.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ KeyAgru;
                hashCode = ( hashCode * 397 ) ^ ( Lagerplatz != null ? Lagerplatz.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( Bildname != null ? Bildname.GetHashCode() : 0 );
                // Only the number of sizes enters the hash, not their contents.
                hashCode = ( hashCode * 397 ) ^ ( Groessen != null ? Groessen.Count : 0 );
                hashCode = ( hashCode * 397 ) ^ GesamtMenge;
                hashCode = ( hashCode * 397 ) ^ GesamtOffen;
                hashCode = ( hashCode * 397 ) ^ ( IposBarcode != null ? IposBarcode.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
    }
}
