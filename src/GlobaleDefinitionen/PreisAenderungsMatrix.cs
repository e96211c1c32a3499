/*
 * Describes one price band, from Von to Bis with its Reduzierung, and offers each decimal also as
 * text for binding. Equality, hashing and the operators compare the three decimals by value.
 */
using System;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class PreisAenderungsMatrix:IEquatable<PreisAenderungsMatrix>
    {
        public decimal Von { get; set; }
        public decimal Bis{ get; set; }
        public decimal Reduzierung { get; set; }
        /// <summary>
        /// Getters format with N2 in the current culture, so 12.3 shows as 12.30. Setters parse
        /// with decimal.TryParse, and text that does not parse sets the value to 0 instead of
        /// throwing, so entering abc here makes Von 0.
        /// </summary>
        public string FormatiertesVon { get { return Von.ToString("N2"); } set { decimal preis; decimal.TryParse(value, out preis);Von = preis; } }
        public string FormatiertesBis { get { return Bis.ToString("N2"); } set { decimal preis; decimal.TryParse(value, out preis); Bis = preis; } }
        public string FormatierteReduzierung { get { return Reduzierung.ToString("N2"); } set { decimal preis; decimal.TryParse(value, out preis); Reduzierung = preis; } }

        public override string ToString()
        {
            return string.Format("Von: {0}, Bis: {1} Reduzierung: {2}", Von, Bis, Reduzierung);
        }

        public bool Equals(PreisAenderungsMatrix other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Von == other.Von && Bis == other.Bis && Reduzierung == other.Reduzierung;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so a subclass instance never equals a plain
            // PreisAenderungsMatrix.
            if (obj.GetType() != GetType()) return false;
            return Equals((PreisAenderungsMatrix)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Von.GetHashCode();
                hashCode = (hashCode*397) ^ Bis.GetHashCode();
                hashCode = (hashCode*397) ^ Reduzierung.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Null on both sides gives true and null on one side gives false; otherwise the virtual
        /// Equals decides.
        /// </summary>
        public static bool operator ==(PreisAenderungsMatrix left, PreisAenderungsMatrix right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(PreisAenderungsMatrix left, PreisAenderungsMatrix right)
        {
            return !Equals(left, right);
        }
    }
}
