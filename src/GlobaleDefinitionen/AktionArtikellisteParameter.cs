/*
 * Holds the data-contract parameters for an article list, a KeyPmak plus nine strings, with value
 * equality over all ten members. The == and != operators route through the static object.Equals,
 * which settles null and same-reference cases and otherwise calls the overridden Equals(object),
 * which narrows to the typed Equals. GetHashCode uses the same ten members, so equal instances
 * hash alike.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class AktionArtikellisteParameter : IPresenterParameter, IEquatable<AktionArtikellisteParameter>
    {
        [DataMember]
        public int KeyPmak { get; set; }

        [DataMember]
        public string Sortierung { get; set; }

        [DataMember]
        public string Aktiongrund { get; set; }

        [DataMember]
        public string Bemerkung { get; set; }

        [DataMember]
        public string Selektionkriterien { get; set; }

        [DataMember]
        public string Abverkaufsquote { get; set; }

        [DataMember]
        public string Restpaare { get; set; }

        [DataMember]
        public string Ektikettendruckjobs { get; set; }

        [DataMember]
        public string Gruppierung { get; set; }

        [DataMember]
        public string ArtikelFormatString { get; set; }

        #region Equality Members

        public bool Equals(AktionArtikellisteParameter other)
        {
            if(ReferenceEquals(null, other)) return false;
            if(ReferenceEquals(this, other)) return true;
            // Strings compare ordinally and case-sensitively, and a null string equals only
            // another null, so a null and an empty Sortierung make two instances unequal.
            return KeyPmak == other.KeyPmak && string.Equals(Sortierung, other.Sortierung) && string.Equals(Aktiongrund, other.Aktiongrund) && string.Equals(Bemerkung, other.Bemerkung) && string.Equals(Selektionkriterien, other.Selektionkriterien) && string.Equals(Abverkaufsquote, other.Abverkaufsquote) && string.Equals(Restpaare, other.Restpaare) && string.Equals(Ektikettendruckjobs, other.Ektikettendruckjobs) && string.Equals(Gruppierung, other.Gruppierung) && string.Equals(ArtikelFormatString, other.ArtikelFormatString);
        }

        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;
            if(ReferenceEquals(this, obj)) return true;
            // Requiring the exact runtime type keeps equality symmetric between this class and any
            // subclass.
            if(obj.GetType() != GetType()) return false;
            return Equals((AktionArtikellisteParameter)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeded with KeyPmak and combined with 397 per field under unchecked so overflow
                // wraps; for example KeyPmak = 1 with all strings null yields 397 to the ninth
                // power wrapped to 32 bits, since each null adds 0.
                var hashCode = KeyPmak;
                hashCode = (hashCode*397) ^ (Sortierung != null ? Sortierung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Aktiongrund != null ? Aktiongrund.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Bemerkung != null ? Bemerkung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Selektionkriterien != null ? Selektionkriterien.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Abverkaufsquote != null ? Abverkaufsquote.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Restpaare != null ? Restpaare.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Ektikettendruckjobs != null ? Ektikettendruckjobs.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Gruppierung != null ? Gruppierung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (ArtikelFormatString != null ? ArtikelFormatString.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(AktionArtikellisteParameter left, AktionArtikellisteParameter right)
        {
            // The static object.Equals is used instead of == on the operands, which would call
            // this operator again and recurse; it returns true for two nulls and false when only
            // one side is null.
            return Equals(left, right);
        }

        public static bool operator !=(AktionArtikellisteParameter left, AktionArtikellisteParameter right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
