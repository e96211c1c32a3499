/*
 * Delivery-note record that joins a note number with one TfLsArtikel, the nullable Lsbk and Lsbp
 * keys, the nullable source and target branch keys, and Mandant. IstGueltig checks the record and
 * defers to the article's own IstGueltig, and equality and hashing cover every property, including
 * the article compared by value through TfLsArtikel's overrides.
 */
namespace ElvoNex.GlobaleDefinitionen
{
    using System;
    using System.Runtime.Serialization;

    using global::GlobaleDefinitionen;

    public class TfLieferschein : AbbildungBasis, IEquatable<TfLieferschein>
    {
        [DataMember]
        public string LieferscheinNr { get; set; }

        [DataMember]
        public TfLsArtikel Artikel { get; set; }

        [DataMember]
        public int? KeyLsbk { get; set; }

        [DataMember]
        public int? KeyLsbp { get; set; }

        [DataMember]
        public int? VonKeyFili { get; set; }

        [DataMember]
        public int? AnKeyFili { get; set; }

        public override bool IstGueltig()
        {
            // Valid only for Mandant 1, a non-null valid article and all four keys above zero; a
            // null key already fails the lifted > 0 comparison, so for example a null VonKeyFili
            // makes the note invalid.
            return Mandant == 1 && Artikel != null
                                && Artikel.IstGueltig() && KeyLsbk > 0 && KeyLsbk != null && KeyLsbp > 0 && KeyLsbp != null
                                && VonKeyFili > 0 && VonKeyFili != null && AnKeyFili > 0 && AnKeyFili != null;
        }

        public byte Mandant { get; set; }

        public bool Equals( TfLieferschein other )
        {
            if( ReferenceEquals( null, other ) ) {
                return false;
            }
            if( ReferenceEquals( this, other ) ) {
                return true;
            }
            // Equals on Artikel is the static object.Equals, so two null articles match and
            // otherwise TfLsArtikel value equality applies.
            return string.Equals( LieferscheinNr, other.LieferscheinNr ) && Equals( Artikel, other.Artikel ) &&
                   KeyLsbk == other.KeyLsbk && KeyLsbp == other.KeyLsbp && VonKeyFili == other.VonKeyFili &&
                   AnKeyFili == other.AnKeyFili && Mandant == other.Mandant;
        }

        public override bool Equals( object obj )
        {
            if( ReferenceEquals( null, obj ) ) {
                return false;
            }
            if( ReferenceEquals( this, obj ) ) {
                return true;
            }
            // The exact runtime type must match, so a derived instance never equals a base one.
            if( obj.GetType() != GetType() ) {
                return false;
            }
            return Equals( (TfLieferschein)obj );
        }

        public override int GetHashCode()
        {
            unchecked {
                var hashCode = LieferscheinNr != null ? LieferscheinNr.GetHashCode() : 0;
                hashCode = ( hashCode * 397 ) ^ ( Artikel != null ? Artikel.GetHashCode() : 0 );
                hashCode = KeyLsbk.HasValue ? ( hashCode * 397 ) ^ KeyLsbk.Value : 0;
                hashCode = KeyLsbp.HasValue ? ( hashCode * 397 ) ^ KeyLsbp.Value : 0;
                hashCode = VonKeyFili.HasValue ? ( hashCode * 397 ) ^ VonKeyFili.Value : 0;
                hashCode = AnKeyFili.HasValue ? ( hashCode * 397 ) ^ AnKeyFili.Value : 0;
                hashCode = ( hashCode * 397 ) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
    }
}
