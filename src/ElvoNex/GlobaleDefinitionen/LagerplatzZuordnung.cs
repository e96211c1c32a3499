using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen
{
    /// <summary>
    /// Result of resolving a scanned barcode to a storage place. Value equality covers all four
    /// fields, so two results match only if flags, place and error all agree.
    /// </summary>
    public class LagerplatzZuordnung : IEquatable<LagerplatzZuordnung>
    {
        public bool IstLagerPlatz;
        public Lagerplatz LagerplatzObjekt;

        /// <summary>
        /// Der Bereich, der zu dem Barcode gehört, wird bereits auf einem anderen Kommissionierplatz bearbeitet, dadurch
        /// darf der Bereich nicht geöffnet werden.
        /// </summary>
        public bool ImFalschenBereichGescannt { get; set; }

        /// <summary>
        /// Evtl. ist kein Barcode oder ein Bereichsbarcode erfasst worden. In diesen Fällen wird ein Fehler in dieser Eigenschaft geliefert.
        /// </summary>
        public FehlerObjekt Fehler { get; set; }

        /// <summary>
        /// A Fehler object that is present but reports no error still counts as no error; null also
        /// means no error.
        /// </summary>
        public bool HatFehler()
        {
            return Fehler != null && Fehler.HatFehler();
        }

        public bool Equals(LagerplatzZuordnung other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Comparing LagerplatzObjekt and Fehler relies on their own Equals, so without an
            // override there they compare by reference.
            return IstLagerPlatz == other.IstLagerPlatz && Equals(LagerplatzObjekt, other.LagerplatzObjekt) && ImFalschenBereichGescannt == other.ImFalschenBereichGescannt && Equals(Fehler, other.Fehler);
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
            return Equals((LagerplatzZuordnung) obj);
        }

        /// <summary>
        /// Must hash exactly the fields compared in Equals; adding a field to one without the other
        /// breaks dictionary and set lookups.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = IstLagerPlatz.GetHashCode();
                hashCode = (hashCode * 397) ^ (LagerplatzObjekt != null ? LagerplatzObjekt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ImFalschenBereichGescannt.GetHashCode();
                hashCode = (hashCode * 397) ^ (Fehler != null ? Fehler.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
