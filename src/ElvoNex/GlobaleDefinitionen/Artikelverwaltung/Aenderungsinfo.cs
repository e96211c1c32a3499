/*
 * Carries three flags as DataContract members and compares instances by value. Two instances are
 * equal when Rueckwirkend, Etiketten and Karteikarten all match. The hash code mixes the same
 * three flags, so equal instances hash alike.
 */
using System;
using System.Runtime.Serialization;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    [DataContract]
    public class AenderungsInfo:IEquatable<AenderungsInfo>
    {
        [DataMember]
        public bool Rueckwirkend { get; set; }
        [DataMember]
        public bool Etiketten { get; set; }
        [DataMember]
        public bool Karteikarten { get; set; }

        public bool Equals(AenderungsInfo other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // The order of the three comparisons does not change the result, since all three must
            // hold.
            return Etiketten.Equals(other.Etiketten) && Karteikarten.Equals(other.Karteikarten) && Rueckwirkend.Equals(other.Rueckwirkend);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // An exact runtime type match is required, so an instance of a derived type never
            // equals a plain AenderungsInfo, even with the same flags.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((AenderungsInfo)obj);
        }

        public override int GetHashCode()
        {
            // Overflow wraps instead of throwing. Example with Etiketten true, Karteikarten false
            // and Rueckwirkend true: 1, then 1*397 ^ 0 = 397, then 397*397 ^ 1 = 157608.
            unchecked
            {
                var hashCode = Etiketten.GetHashCode();
                hashCode = (hashCode*397) ^ Karteikarten.GetHashCode();
                hashCode = (hashCode*397) ^ Rueckwirkend.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals returns true for two nulls and false for one null; otherwise it
        /// calls the virtual Equals(object) above.
        /// </summary>
        public static bool operator ==(AenderungsInfo left, AenderungsInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AenderungsInfo left, AenderungsInfo right)
        {
            return !Equals(left, right);
        }
    }
}
