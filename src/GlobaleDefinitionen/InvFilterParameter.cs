/*
 * Holds the settings for a filtered selection (supplier, group and season keys, document and order
 * numbers, a date range, model and two flags) as serializable data members, and gives them value
 * equality. Equals and GetHashCode read the same ten scalar properties, so equal instances always
 * hash alike and can serve as dictionary keys. The Filter list takes part in neither method, so
 * instances that differ only in Filter count as equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class InvFilterParameter : IEquatable<InvFilterParameter>
    {
        /// <summary>
        /// Selektion über eine Lieferanten geht.
        /// </summary>
        [DataMember]
        public Int32 KeyLief { get; set; }
        /// <summary>
        /// Selektion über die AgrugruppenID, also AERE
        /// </summary>
        [DataMember]
        public Int32 KeyAgru { get; set; }
        /// <summary>
        /// Die Saison
        /// </summary>
        [DataMember]
        public Int32 KeySaison { get; set; }
        /// <summary>
        /// Liefernantenbeizugsnummer
        /// </summary>
        [DataMember]
        public String Belegnummer { get; set; }
        /// <summary>
        /// Bestellnummer im Sinne vom Bestellgenerator.
        /// </summary>
        [DataMember]
        public String Bestellnummer { get; set; }
        /// <summary>
        /// Datum von...
        /// </summary>
        [DataMember]
        public DateTime? Von { get; set; }
        /// <summary>
        /// Datum bis....
        /// </summary>
        [DataMember]
        public DateTime? Bis { get; set; }
        /// <summary>
        /// Modell.
        /// </summary>
        [DataMember]
        public String Modell { get; set; }
        /// <summary>
        /// Sollen auch die offenen Erledigte hinzugezogen werden?
        /// </summary>
        [DataMember]
        public Boolean InclErledigte { get; set; }
        /// <summary>
        /// Alle offenen Lagen...egal wie alt.
        /// </summary>
        [DataMember]
        public Boolean AlleOffenen { get; set; }
        /// <summary>
        /// Der vom iSearchGenerator übergebene Filter
        /// </summary>
        [DataMember]
        public IList<Filterkriterium> Filter { get; set; }

        #region Eqautity
        /// <summary>
        /// Strings are compared with string.Equals, so two null values match. Nullable dates match
        /// when both are null or both hold the same value.
        /// </summary>
        public bool Equals(InvFilterParameter other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The order of the terms only affects how soon the check stops; any single differing
            // property makes the result false.
            return AlleOffenen.Equals(other.AlleOffenen) && string.Equals(Belegnummer, other.Belegnummer) &&
                   string.Equals(Bestellnummer, other.Bestellnummer) && Bis.Equals(other.Bis) &&
                   InclErledigte.Equals(other.InclErledigte) && KeyAgru == other.KeyAgru && KeyLief == other.KeyLief &&
                   KeySaison == other.KeySaison && string.Equals(Modell, other.Modell) && Von.Equals(other.Von);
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

            // The exact type check means an instance of a derived class never equals a plain
            // InvFilterParameter, which keeps Equals symmetric in both directions.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((InvFilterParameter) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap on overflow instead of throwing, even when
            // the project builds with overflow checking.
            unchecked
            {
                // Example: with AlleOffenen true and Belegnummer null, the first two steps give 1
                // and then 1*397 ^ 0 = 397. Every later property is folded in the same way, with
                // null strings adding 0.
                int hashCode = AlleOffenen.GetHashCode();
                hashCode = (hashCode*397) ^ (Belegnummer != null ? Belegnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Bestellnummer != null ? Bestellnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Bis.GetHashCode();
                hashCode = (hashCode*397) ^ InclErledigte.GetHashCode();
                hashCode = (hashCode*397) ^ KeyAgru;
                hashCode = (hashCode*397) ^ KeyLief;
                hashCode = (hashCode*397) ^ KeySaison;
                hashCode = (hashCode*397) ^ (Modell != null ? Modell.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Von.GetHashCode();
                return hashCode;
            }
        }
        #endregion
    }
}
