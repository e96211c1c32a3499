using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen {
    /// <summary>
    /// Parameter object for assigning a customer to supplier order positions; it is not marked for
    /// DataContract serialization.
    /// </summary>
    public class KundeEinerDispoZuordnenUebergabeParameter :IEquatable<KundeEinerDispoZuordnenUebergabeParameter>
    {
        /// <summary>
        /// Der Kunde dem der Artikel zugeordnet werden soll.
        /// </summary>
        public KundSuche Kunde { get; set; }

        /// <summary>
        /// Die Menge die der Kunde haben möchte.
        /// </summary>
        public int Menge { get; set; }

        /// <summary>
        /// Ist eine Bemerkung mitgeliefert worden, wird diese in den Bemerkungsparameter mit übergeben
        /// (nur notwendig, sofern ein Auftrag erstellt werden soll)
        /// </summary>
        public string Bemerkung { get; set; }

        /// <summary>
        /// Soll ein Auftrag erstellt werden?
        /// </summary>
        public bool AuftragErstellen { get; set; }

        /// <summary>
        /// Soll der Artikel in einen vorhandenen Auftrag gebucht werden?
        /// </summary>
        public bool InOffenenAuftragBuchen { get; set; }

        /// <summary>
        /// Die Positionen, die zugeordnet werden sollen.
        /// </summary>
        public IList<KundeEinerDispoZuordnenPosition> Positionen { get; set; }

        public override string ToString() {
            // Kunde is dereferenced without a check, so ToString throws when no customer is set.
            return $"KeyKund {Kunde.kund_key_kund} Menge {Menge} AuftragErstellen {AuftragErstellen} InOffenenAuftragBuchen {InOffenenAuftragBuchen}";
        }

        public bool Equals(KundeEinerDispoZuordnenUebergabeParameter other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            // Positionen is compared with the IstGleich extension, and Kunde with object.Equals,
            // so the result depends on how KundSuche defines equality.
            return Equals(Kunde, other.Kunde) && Menge == other.Menge && string.Equals(Bemerkung, other.Bemerkung) && AuftragErstellen.Equals(other.AuftragErstellen) && InOffenenAuftragBuchen.Equals(other.InOffenenAuftragBuchen) && Positionen.IstGleich(other.Positionen);
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != GetType()) {
                return false;
            }
            return Equals((KundeEinerDispoZuordnenUebergabeParameter)obj);
        }

        public override int GetHashCode() {
            unchecked {
                // A null customer hashes as 0.
                var hashCode = Kunde != null ? Kunde.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ Menge;
                hashCode = (hashCode * 397) ^ (Bemerkung != null ? Bemerkung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ AuftragErstellen.GetHashCode();
                hashCode = (hashCode * 397) ^ InOffenenAuftragBuchen.GetHashCode();
                // Hashes the number of positions, as Equals compares them by content.
                hashCode = (hashCode * 397) ^ (Positionen != null ? Positionen.Count : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Both operators rely on object.Equals, so comparing two null references returns true.
        /// </summary>
        public static bool operator ==(KundeEinerDispoZuordnenUebergabeParameter left, KundeEinerDispoZuordnenUebergabeParameter right) {
            return Equals(left, right);
        }

        public static bool operator !=(KundeEinerDispoZuordnenUebergabeParameter left, KundeEinerDispoZuordnenUebergabeParameter right) {
            return !Equals(left, right);
        }
    }
}
