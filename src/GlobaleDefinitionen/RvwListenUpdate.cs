/*
 * Carries one set of changed values for a list row as public fields and gives it value equality.
 * Two instances are equal when all twelve fields match, and the hash code is built from the same
 * twelve fields, so equality and hashing stay consistent. The fields are mutable and all of them
 * feed the hash, so an instance changed after being used as a dictionary key or set member is no
 * longer found there.
 */
using System;

namespace GlobaleDefinitionen
{
    public class RvwListenUpdate
    {
        public DateTime? Erledigungsdatum;
        public string KeyReva;
        public decimal? Versandkosten;
        public DateTime? Wareneingangsdatum;
        public string Lieferscheinnr;
        public string Rechnungsnr;
        public int? KeyGrund;
        public int? Erledigung;
        public int? KeyWo;
        public string Bemerkung;
        public bool Retoure;
        public bool Reklamation;

        /// <summary>
        /// Nullable fields compare equal when both are null. Strings compare ordinally and
        /// case-sensitively, and null equals only null.
        /// </summary>
        protected bool Equals(RvwListenUpdate other)
        {
            return Erledigungsdatum.Equals(other.Erledigungsdatum) && string.Equals(KeyReva, other.KeyReva) && Versandkosten == other.Versandkosten && Wareneingangsdatum.Equals(other.Wareneingangsdatum) && string.Equals(Lieferscheinnr, other.Lieferscheinnr) && string.Equals(Rechnungsnr, other.Rechnungsnr) && KeyGrund == other.KeyGrund && Erledigung == other.Erledigung && KeyWo == other.KeyWo && string.Equals(Bemerkung, other.Bemerkung) && Retoure.Equals(other.Retoure) && Reklamation.Equals(other.Reklamation);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so an instance of a derived class never equals a
            // base instance.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((RvwListenUpdate)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each step multiplies by 397 and XORs in the next field's hash. The unchecked
                // block lets overflow wrap instead of throwing, and null strings and null
                // nullables add 0.
                int hashCode = Erledigungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (KeyReva != null ? KeyReva.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Versandkosten.GetHashCode();
                hashCode = (hashCode * 397) ^ Wareneingangsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (Lieferscheinnr != null ? Lieferscheinnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Rechnungsnr != null ? Rechnungsnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ KeyGrund.GetHashCode();
                hashCode = (hashCode * 397) ^ Erledigung.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyWo.GetHashCode();
                hashCode = (hashCode * 397) ^ (Bemerkung != null ? Bemerkung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Retoure.GetHashCode();
                hashCode = (hashCode * 397) ^ Reklamation.GetHashCode();
                return hashCode;
            }
        }
    }
}
