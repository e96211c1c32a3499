/*
 * Holds the criteria for filtering orders (status, earliest order date, supplier article number)
 * as a serializable data contract, with value equality over all three properties.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class OrderFilterParameter : IEquatable<OrderFilterParameter>
    {
        /// <summary>
        /// Gibt den Bestellstatus zurück oder setzt ihn
        /// </summary>
        [DataMember]
        public byte Status { get; set; }

        /// <summary>
        /// Datum Bestellung ab
        /// </summary>
        [DataMember]
        public DateTime? DatumAb { get; set; }

        /// <summary>
        /// Lieferantenartikelnummer
        /// </summary>
        [DataMember]
        public string LiefArtNr { get; set; }

        /// <summary>
        /// Two filters are equal only when all three properties match; two null LiefArtNr values
        /// count as equal, and a null DatumAb equals only another null.
        /// </summary>
        public bool Equals(OrderFilterParameter other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return DatumAb.Equals(other.DatumAb) && string.Equals(LiefArtNr, other.LiefArtNr) && Status == other.Status;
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

            // An exact type check, so an instance of a derived type never equals a base instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((OrderFilterParameter) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the same three properties that Equals compares, multiplying by 397 and
                // XOR-ing; unchecked lets overflow wrap, and a null DatumAb or LiefArtNr
                // contributes 0.
                var hashCode = DatumAb.GetHashCode();
                hashCode = (hashCode * 397) ^ (LiefArtNr != null ? LiefArtNr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Status.GetHashCode();
                return hashCode;
            }
        }
    }
}
