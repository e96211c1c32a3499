/*
 * A serialisable data contract that pairs a status with a list of keys. Equality covers only
 * Status and the key list, so KundeInformiert is serialised but ignored by Equals and GetHashCode.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class RvwpKundenStatus : IEquatable<RvwpKundenStatus>
    {
        [DataMember]
        public bool? KundeInformiert { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public List<int> RvwpKeys { get; set; }

        public bool Equals(RvwpKundenStatus other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The lists are compared through the IstGleich extension rather than by reference, and
            // GetHashCode uses the companion InhaltsHashCode extension on the same list.
            return Status == other.Status && RvwpKeys.IstGleich(other.RvwpKeys);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((RvwpKundenStatus)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (Status * 397) ^ RvwpKeys.InhaltsHashCode();
            }
        }

        public static bool operator ==(RvwpKundenStatus left, RvwpKundenStatus right)
        {
            // Goes through static object.Equals, so two null operands are equal and a single null
            // operand makes them unequal.
            return Equals(left, right);
        }

        public static bool operator !=(RvwpKundenStatus left, RvwpKundenStatus right)
        {
            return !Equals(left, right);
        }
    }
}
