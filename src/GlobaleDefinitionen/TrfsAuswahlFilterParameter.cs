/*
 * Bundles filter values for selecting transfer documents and their positions. Optional keys and
 * dates are nullable, and switches are bools. Equals, GetHashCode and the two operators all work
 * on the same 15 properties, so two parameter sets match only when every filter value matches.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class TrfsAuswahlFilterParameter : IEquatable<TrfsAuswahlFilterParameter>
    {
        [DataMember]
        public string Belegnummer { get; set; }
        /// <summary>
        /// A null key means no value. In Equals it equals only null, and in GetHashCode it hashes
        /// as 0.
        /// </summary>
        [DataMember]
        public int? KeyAgru { get; set; }
        [DataMember]
        public bool Transfer { get; set; }
        [DataMember]
        public bool Empfangen { get; set; }

        /// <summary>
        /// DatumVon and DatumBis compare via Nullable&lt;DateTime&gt;.Equals, so two empty dates
        /// are equal and set dates compare by ticks.
        /// </summary>
        [DataMember]
        public DateTime? DatumVon { get; set; }
        [DataMember]
        public DateTime? DatumBis { get; set; }
        [DataMember]
        public int? KeyLief { get; set; }
        [DataMember]
        public string HerstellerArtikelnummer { get; set; }
        [DataMember]
        public int? KeyFiliVon { get; set; }
        [DataMember]
        public int? KeyFiliAn { get; set; }
        [DataMember]
        public int? KeySaison { get; set; }
        [DataMember]
        public string Warengruppe { get; set; }
        [DataMember]
        public bool MeineTransferscheine { get; set; }
        [DataMember]
        public bool InklErledigte { get; set; }
        /// <summary>
        /// Hier wird mit definiert, ob nur die Transfersscheinpositionen herausgeholt werden sollen, die Bilderinformationen haben.
        /// </summary>
        [DataMember]
        public bool MitBilder { get; set; }

        public bool Equals(TrfsAuswahlFilterParameter other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Strings compare ordinally and handle null, so a null Belegnummer and an empty one
            // are different filters. Nullable keys use the lifted ==, where null == null is true
            // and null == 5 is false.
            return string.Equals(Belegnummer, other.Belegnummer) 
                   && KeyAgru == other.KeyAgru 
                   && Transfer.Equals(other.Transfer) 
                   && Empfangen.Equals(other.Empfangen) 
                   && DatumVon.Equals(other.DatumVon) 
                   && DatumBis.Equals(other.DatumBis) 
                   && KeyLief == other.KeyLief 
                   && string.Equals(HerstellerArtikelnummer, other.HerstellerArtikelnummer) 
                   && KeyFiliVon == other.KeyFiliVon 
                   && KeyFiliAn == other.KeyFiliAn 
                   && KeySaison == other.KeySaison 
                   && string.Equals(Warengruppe, other.Warengruppe) 
                   && MeineTransferscheine.Equals(other.MeineTransferscheine) 
                   && InklErledigte.Equals(other.InklErledigte)
                   && MitBilder.Equals(other.MitBilder);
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
            // Requires the exact runtime type, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((TrfsAuswahlFilterParameter)obj);
        }

        public override int GetHashCode()
        {
            // Uses the same multiply-by-397-and-XOR fold as Equals, over the same 15 properties in
            // the same order. Null strings and empty nullables contribute 0, and changing any
            // property changes the hash.
            var hashCode = Belegnummer != null ? Belegnummer.GetHashCode() : 0;
            hashCode = (hashCode * 397) ^ KeyAgru.GetHashCode();
            hashCode = (hashCode * 397) ^ Transfer.GetHashCode();
            hashCode = (hashCode * 397) ^ Empfangen.GetHashCode();
            hashCode = (hashCode * 397) ^ DatumVon.GetHashCode();
            hashCode = (hashCode * 397) ^ DatumBis.GetHashCode();
            hashCode = (hashCode * 397) ^ KeyLief.GetHashCode();
            hashCode = (hashCode * 397) ^ (HerstellerArtikelnummer != null ? HerstellerArtikelnummer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ KeyFiliVon.GetHashCode();
            hashCode = (hashCode * 397) ^ KeyFiliAn.GetHashCode();
            hashCode = (hashCode * 397) ^ KeySaison.GetHashCode();
            hashCode = (hashCode * 397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ MeineTransferscheine.GetHashCode();
            hashCode = (hashCode * 397) ^ InklErledigte.GetHashCode();
            hashCode = (hashCode * 397) ^ MitBilder.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Uses the static object.Equals, which returns true for the same reference or two nulls
        /// and false when only one side is null. Otherwise it calls the overridden Equals(object),
        /// so it never comes back through this operator.
        /// </summary>
        public static bool operator ==(TrfsAuswahlFilterParameter left, TrfsAuswahlFilterParameter right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(TrfsAuswahlFilterParameter left, TrfsAuswahlFilterParameter right)
        {
            // Exact negation of operator ==, with the same null handling.
            return !Equals(left, right);
        }
    }
}
