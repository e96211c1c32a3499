/*
 * Carries the filter values for a receipt overview query, with value equality so that two filter
 * sets with the same contents compare and hash alike. Equals, GetHashCode and both operators cover
 * the same eight fields, and ToString renders them as one line for logging.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen {

    public class KassenbonUebersichtFilterParameter : IEquatable<KassenbonUebersichtFilterParameter> {
        [DataMember]
        public string BonNr;

        [DataMember]
        public string GutscheinNr;

        [DataMember]
        public int KeyFili;

        [DataMember]
        public int KeyKund;

        [DataMember]
        public int KeyAgru;

        [DataMember]
        public byte KeyAaus;

        /// <summary>
        /// Von and Bis are nullable: Equals treats two nulls as equal, and a null date hashes to 0.
        /// </summary>
        [DataMember]
        public DateTime? Von;

        [DataMember]
        public DateTime? Bis;

        public override string ToString() {
            return $"BonNr {BonNr} GutscheinNr{GutscheinNr} KeyFili {KeyFili}  KeyKund {KeyKund} KeyAgru {KeyAgru}, KeyAaus {KeyAaus} Von {Von} Bis {Bis}";
        }

        public bool Equals(KassenbonUebersichtFilterParameter other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            // The static string.Equals is null-safe, so a null BonNr on both sides counts as
            // equal, while an empty string and null do not.
            return string.Equals(BonNr, other.BonNr) && string.Equals(GutscheinNr, other.GutscheinNr) && KeyFili == other.KeyFili && KeyKund == other.KeyKund && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && Von.Equals(other.Von) && Bis.Equals(other.Bis);
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            // Checks for the exact type, so a derived filter never equals a base one.
            if (obj.GetType() != GetType()) {
                return false;
            }
            return Equals((KassenbonUebersichtFilterParameter)obj);
        }

        public override int GetHashCode() {
            // Uses the same multiply-by-397 XOR chain over the same eight fields as Equals;
            // unchecked makes int overflow wrap instead of throwing.
            unchecked {
                var hashCode = BonNr != null ? BonNr.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (GutscheinNr != null ? GutscheinNr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ KeyFili;
                hashCode = (hashCode * 397) ^ KeyKund;
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ Von.GetHashCode();
                hashCode = (hashCode * 397) ^ Bis.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(KassenbonUebersichtFilterParameter left, KassenbonUebersichtFilterParameter right) {
            // object.Equals(left, right) returns true for two nulls and false for a single null
            // before it calls the virtual Equals, so this operator never calls itself.
            return Equals(left, right);
        }

        public static bool operator !=(KassenbonUebersichtFilterParameter left, KassenbonUebersichtFilterParameter right) {
            return !Equals(left, right);
        }
    }
}
