/*
 * One size row of a delivery-note article: size label, quantity, open quantity, position
 * reference, barcode and Mandant. TfLsArtikel sums Menge and MengeOffen into its totals and
 * requires each row to pass IstGueltig.
 */
namespace ElvoNex.GlobaleDefinitionen
{
    using System;
    using System.Runtime.Serialization;

    using global::GlobaleDefinitionen;

    public class TfLsArtikelGroessen : AbbildungBasis, IEquatable<TfLsArtikelGroessen>
    {
        [DataMember]
        public string Groesse { get; set; }

        [DataMember]
        public int Menge { get; set; }

        [DataMember]
        public int MengeOffen { get; set; }

        [DataMember]
        public byte PosRef { get; set; }

        [DataMember]
        public string IposBarcode { get; set; }

        public override bool IstGueltig()
        {
            // Only the size label and PosRef are checked: a label of spaces passes, since
            // IsNullOrEmpty ignores whitespace, and Menge, MengeOffen and Mandant may hold any
            // value, zero included.
            return !string.IsNullOrEmpty( Groesse ) && PosRef > 0;
        }

        public byte Mandant { get; set; }

        public bool Equals( TfLsArtikelGroessen other )
        {
            if( ReferenceEquals( null, other ) ) {
                return false;
            }
            if( ReferenceEquals( this, other ) ) {
                return true;
            }
            return string.Equals( Groesse, other.Groesse ) && Menge == other.Menge && MengeOffen == other.MengeOffen && PosRef == other.PosRef &&
                   string.Equals( IposBarcode, other.IposBarcode ) && Mandant == other.Mandant;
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
            return Equals( (TfLsArtikelGroessen)obj );
        }

        public override int GetHashCode()
        {
            // Multiplies by 397 and applies XOR over all six properties; unchecked lets overflow
            // wrap. The same six fields decide Equals, so equal rows hash alike.
            unchecked {
                var hashCode = Groesse != null ? Groesse.GetHashCode() : 0;
                hashCode = ( hashCode * 397 ) ^ Menge;
                hashCode = ( hashCode * 397 ) ^ MengeOffen;
                hashCode = ( hashCode * 397 ) ^ PosRef.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( IposBarcode != null ? IposBarcode.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
    }
}
