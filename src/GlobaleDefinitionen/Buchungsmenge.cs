using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Quantity to book for one size position. Compared by value, because booking parameters
    /// compare their lists of quantities.
    /// </summary>
    [DataContract]
    public class Buchungsmenge : IEquatable<Buchungsmenge>
    {
        [DataMember]
        public byte PosRef { get; set; }

        [DataMember]
        public int Menge { get; set; }

        public bool Equals(Buchungsmenge other)
        {
            if (ReferenceEquals(null, other))
                return false;
            return PosRef == other.PosRef && Menge == other.Menge;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Buchungsmenge);
        }

        public override int GetHashCode()
        {
            return (PosRef * 397) ^ Menge;
        }
    }
}
