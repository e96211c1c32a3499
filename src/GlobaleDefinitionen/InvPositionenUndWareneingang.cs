/*
 * Bundles the Wareneingang and Rechnungspositionen collections with one
 * InvRechnungsBuchungsParameter as public data-member fields and gives the bundle value equality:
 * Equals compares the parameter object and both collections via IstGleich, and the == and !=
 * operators route to it.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class InvPositionenUndWareneingang :  IEquatable<InvPositionenUndWareneingang> 
    {
        [DataMember]
        public ObservableCollection<InvWareneingang> Wareneingang;

        [DataMember]
        public ObservableCollection<InvRechnungsposition> Rechnungspositionen;

        [DataMember]
        public InvRechnungsBuchungsParameter RechnungsBuchungsParameter;

        public bool Equals(InvPositionenUndWareneingang other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The static object.Equals handles a null RechnungsBuchungsParameter on either side
            // before it calls the parameter's own Equals.
            return Equals(RechnungsBuchungsParameter, other.RechnungsBuchungsParameter)
                && Rechnungspositionen.IstGleich(other.Rechnungspositionen)
                && Wareneingang.IstGleich(other.Wareneingang);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((InvPositionenUndWareneingang) obj);
        }

        /// <summary>
        /// Uses only the parameter's hash and the two collection counts, not their elements, so
        /// bundles whose collections differ only in content share a hash; a null collection counts
        /// as 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = (RechnungsBuchungsParameter != null
                                    ? RechnungsBuchungsParameter.GetHashCode()
                                    : 0);
                hashCode = (hashCode*397) ^ (Rechnungspositionen != null ? Rechnungspositionen.Count : 0);
                hashCode = (hashCode*397) ^ (Wareneingang != null ? Wareneingang.Count : 0);
                return hashCode;
            }
        }

        public static bool operator ==(InvPositionenUndWareneingang left, InvPositionenUndWareneingang right)
        {
            // object.Equals gives true for two nulls and false for one null and otherwise calls
            // the overridden Equals above, so null operands are settled before that method runs.
            return Equals(left, right);
        }

        public static bool operator !=(InvPositionenUndWareneingang left, InvPositionenUndWareneingang right)
        {
            return !Equals(left, right);
        }
    }
}
