/*
 * Holds the serializable settings for printing a customer letter about a return, with value
 * equality over all five properties. Equals and GetHashCode read the same properties, so equal
 * instances hash alike and can serve as dictionary keys.
 */
using System.Runtime.Serialization;

namespace ElvoNex.GlobaleDefinitionen
{
    using global::GlobaleDefinitionen;

    [DataContract]
    public class RetourenKundenanschreibenBelegparameter : IPresenterParameter
    {
        [DataMember]
        public bool Vorschau { get; set; }

        [DataMember]
        public int KeyRvwp { get; set; }

        [DataMember]
        public string ReportPfad { get; set; }

        [DataMember]
        public string Hauswaehrung { get; set; }

        [DataMember]
        public RetourenDruckart Druckart { get; set; }

        protected bool Equals(RetourenKundenanschreibenBelegparameter other)
        {
            return Druckart == other.Druckart && string.Equals(Hauswaehrung, other.Hauswaehrung) && KeyRvwp == other.KeyRvwp && string.Equals(ReportPfad, other.ReportPfad) && Vorschau.Equals(other.Vorschau);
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
            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance even when all values match.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((RetourenKundenanschreibenBelegparameter) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-by-397 chain wrap on overflow instead of throwing; for
            // example, Druckart 1 with a null Hauswaehrung gives 1*397 ^ 0 = 397 before KeyRvwp is
            // mixed in.
            unchecked
            {
                var hashCode = (int) Druckart;
                hashCode = (hashCode*397) ^ (Hauswaehrung != null ? Hauswaehrung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ KeyRvwp;
                hashCode = (hashCode*397) ^ (ReportPfad != null ? ReportPfad.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Vorschau.GetHashCode();
                return hashCode;
            }
        }
    }
}
