/*
 * Bundles an order header (Kopf) with its position, size and assortment lists and a few
 * order-level values, and compares two bundles by content. Scalar members and Kopf must be equal.
 * Each list is compared as a set: order and duplicate counts do not matter, and null only equals
 * null. GetHashCode covers the same members, so equal bundles can serve as dictionary or set keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class Auftragsdaten : IEquatable<Auftragsdaten>
    {
        public Bkop Kopf { get; set; }
        public IList<Bpar> Positionen { get; set; }
        public IList<Bpag> Groessen { get; set; }
        public IList<Bafs> Sortimente { get; set; }
        public int KeyFiliUnverteilteDispo { get; set; }
        public bool IstAuftragsSplitting { get; set; }
        public string LieferantenAuftragsNr { get; set; }
        /// <summary>
        /// Kopf uses static object.Equals, which treats two null headers as equal and otherwise
        /// defers to the header type's own Equals.
        /// </summary>
        public bool Equals(Auftragsdaten other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Equals(Kopf, other.Kopf) && KeyFiliUnverteilteDispo == other.KeyFiliUnverteilteDispo && IstAuftragsSplitting.Equals(other.IstAuftragsSplitting) && string.Equals(LieferantenAuftragsNr, other.LieferantenAuftragsNr)
                   && _VergleicheListen(Positionen, other.Positionen) && _VergleicheListen(Groessen, other.Groessen) && _VergleicheListen(Sortimente, other.Sortimente);
        }

        /// <summary>
        /// Generic over the element type, so this one helper serves the Bpar, Bpag and Bafs lists;
        /// membership uses each element's Equals through Contains.
        /// </summary>
        private bool _VergleicheListen<T>(IList<T> eigene, IList<T> fremde)
        {
            if (eigene == null && fremde == null)
            {
                return true;
            }

            if (eigene != null && fremde == null)
            {
                return false;
            }

            if (eigene == null && fremde != null)
            {
                return false;
            }

            // Both directions are needed, because one direction alone would let a list match a
            // larger one. Example: [a, a, b] against [b, a] passes both checks and counts as
            // equal. Two empty lists are equal. Each Contains scans the whole other list, so the
            // cost grows with the product of the two lengths.
            return eigene.All(fremde.Contains) && fremde.All(eigene.Contains);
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
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return Equals((Auftragsdaten) obj);
        }

        /// <summary>
        /// This covers the same members as Equals. The lists contribute an order-independent hash of
        /// their distinct elements, and null members count as 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (Kopf != null ? Kopf.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Positionen.InhaltsHashCode();
                hashCode = (hashCode*397) ^ Groessen.InhaltsHashCode();
                hashCode = (hashCode*397) ^ Sortimente.InhaltsHashCode();
                hashCode = (hashCode*397) ^ KeyFiliUnverteilteDispo;
                hashCode = (hashCode*397) ^ IstAuftragsSplitting.GetHashCode();
                hashCode = (hashCode*397) ^ (LieferantenAuftragsNr != null ? LieferantenAuftragsNr.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Equals handles null on either side, so comparing two null Auftragsdaten gives true.
        /// </summary>
        public static bool operator ==(Auftragsdaten left, Auftragsdaten right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Auftragsdaten left, Auftragsdaten right)
        {
            return !Equals(left, right);
        }
    }
}
