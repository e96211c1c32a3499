/*
 * Holds the search criteria for an overview query and gives them value equality, so two filter
 * objects with the same criteria compare and hash alike. Von and Bis keep only the date part when
 * assigned, so filters set with different times on the same day are equal. Equality and hashing
 * cover twelve criteria. KeyRvwp and MitBild are left out, so filters that differ only there count
 * as equal. ToString reports only eight values.
 */
using System;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace

namespace GlobaleDefinitionen
{
    public class RvwUebersichtFilterParameter : IEquatable<RvwUebersichtFilterParameter>
    {
        /// <summary>
        /// These backing fields hold only the date portion, and equality and hashing read them
        /// directly.
        /// </summary>
        private DateTime? _Von;
        private DateTime? _Bis;


        public string Belegnr { get; set; }

        public string Retourennr { get; set; }

        public int KeyAgru { get; set; }

        public int KeyLief { get; set; }

        public int? KeyStatusLieferant { get; set; }

        public int? KeyStatusKunde { get; set; }

        public int? KeyRetourenArt { get; set; }

        public int? BenuUserId { get; set; }

        public List<int> KeyRvwp { get; set; }

        public DateTime? Von
        {
            get => _Von;
            // value?.Date drops the time of day, so a value at 14:30 becomes midnight of the same
            // day; null stays null.
            set => _Von = value?.Date;
        }

        public DateTime? Bis
        {
            get => _Bis;
            set => _Bis = value?.Date;
        }

        public int KeyKund { get; set; }

        public bool ErledigteAnzeigen { get; set; }

        public bool MitBild { get; set; }

        public override string ToString()
        {
            // Dates are formatted with the current culture, and null arguments appear as empty
            // text.
            return string.Format(
                "Belegnr {0} KeyAgru {1} KeyLief {2} Von {3} Bis {4} KeyKund {5} Retourennr {6} ErledigteAnzeigen {7}",
                Belegnr, KeyAgru, KeyLief, Von, Bis, KeyKund, Retourennr, ErledigteAnzeigen);
        }

        #region Equality members

        public bool Equals(RvwUebersichtFilterParameter other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The date fields compare as nullables, so two unset dates are equal. Strings compare
            // ordinally, and null equals only null.
            return _Von.Equals(other._Von)
                && _Bis.Equals(other._Bis)
                && string.Equals(Belegnr, other.Belegnr)
                && string.Equals(Retourennr, other.Retourennr)
                && KeyAgru == other.KeyAgru
                && KeyLief == other.KeyLief
                && KeyKund == other.KeyKund
                && KeyStatusLieferant == other.KeyStatusLieferant
                && KeyStatusKunde == other.KeyStatusKunde
                && KeyRetourenArt == other.KeyRetourenArt
                && BenuUserId == other.BenuUserId
                && ErledigteAnzeigen.Equals(other.ErledigteAnzeigen);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((RvwUebersichtFilterParameter)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the same twelve criteria that Equals compares, combining them by
                // multiplying by 397 and XORing. Int keys enter directly, and null nullables or
                // null strings add 0.
                var hashCode = _Von.GetHashCode();
                hashCode = (hashCode * 397) ^ _Bis.GetHashCode();
                hashCode = (hashCode * 397) ^ (Belegnr != null ? Belegnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Retourennr != null ? Retourennr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyLief;
                hashCode = (hashCode * 397) ^ KeyKund;
                hashCode = (hashCode * 397) ^ KeyStatusLieferant.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyStatusKunde.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyRetourenArt.GetHashCode();
                hashCode = (hashCode * 397) ^ BenuUserId.GetHashCode();
                hashCode = (hashCode * 397) ^ ErledigteAnzeigen.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(RvwUebersichtFilterParameter left, RvwUebersichtFilterParameter right)
        {
            // Static object.Equals returns true for two nulls and false when only one is null;
            // otherwise it calls the Equals override, so the operators never recurse into
            // themselves.
            return Equals(left, right);
        }

        public static bool operator !=(RvwUebersichtFilterParameter left, RvwUebersichtFilterParameter right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
