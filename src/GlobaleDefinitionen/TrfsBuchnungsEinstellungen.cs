using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Buchleseenstellungen, die vor den Buchung ausgefüllt werden können.
    /// Aktuell wird die Druckvorgabe, Buchungsdatum, Menge und Differenzeintaellung vom Buchungssystem unterstützt.
    /// </summary>
    public class TrfsBuchnungsEinstellungen : IEquatable<TrfsBuchnungsEinstellungen>
    {
        /// <summary>
        /// Die Druckvorgabe für den Belegdruck.
        /// </summary>
        public DruckVorgabe DruckVorgabe { get; set; }

        /// <summary>
        /// Das Datum unter welchen die Belege verbucht werden.
        /// </summary>
        public DateTime Buchungsdatum { get; set; }

        /// <summary>
        /// Die Anzahl wie oft dieser Beleg an den Warenwirtschaftsserver übertragen wird.
        /// </summary>
        public int Menge { get; set; }

        /// <summary>
        /// Wie sollen die Differenzen eingebucht werden.
        /// </summary>
        public int DifferenzenEinstellung { get; set; }

        #region "Equals"

        public bool Equals(TrfsBuchnungsEinstellungen other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // DruckVorgabe is compared with object.Equals, so two null values count as equal; the
            // date comparison includes the time of day.
            return Equals(DruckVorgabe, other.DruckVorgabe) && Buchungsdatum.Equals(other.Buchungsdatum) && Menge == other.Menge && DifferenzenEinstellung == other.DifferenzenEinstellung;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match is required, so a derived type never equals a base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((TrfsBuchnungsEinstellungen) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same fields as Equals, so equal settings give equal hash codes;
                // unchecked lets the multiply by 397 wrap around instead of throwing.
                var hashCode = (DruckVorgabe != null ? DruckVorgabe.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Buchungsdatum.GetHashCode();
                hashCode = (hashCode*397) ^ Menge;
                hashCode = (hashCode*397) ^ DifferenzenEinstellung;
                return hashCode;
            }
        }

        #endregion
    }
}
