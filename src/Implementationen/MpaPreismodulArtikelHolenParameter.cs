/*
 * Bundles the filter values used to load price-module articles and gives them value equality:
 * Equals compares every member, GetHashCode combines the same members with the
 * multiply-by-397-and-XOR scheme, and == and != pass both sides to the static object.Equals.
 */
using System;

namespace Implementationen
{
    public class MpaPreismodulArtikelHolenParameter : IEquatable<MpaPreismodulArtikelHolenParameter>
    {
        public string Where { get; set; }
        public string AmplStatement { get; set; }
        public string AbesFili { get; set; }
        public int KeyMpak { get; set; }
        /// <summary>
        /// These range bounds are public fields, not properties; a null bound is equal only to
        /// another null.
        /// </summary>
        public DateTime? ZeitraumVon;
        public DateTime? ZeitraumBis;
        public DateTime? MpakVon;
        public DateTime? MpakBis;
        public decimal? AqVon;
        public decimal? AqBis;
        public decimal? ProfVon;
        public decimal? ProfBis;
        public bool OhneBestandLaden { get; set; }
        public string TempTabName { get; set; }
        public int? KeyAgru { get; set; }

        public bool Equals(MpaPreismodulArtikelHolenParameter other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Nullable DateTime.Equals and the lifted == on decimal? and int? treat two nulls as
            // equal and a null against a value as unequal; strings are compared ordinally.
            return ZeitraumVon.Equals(other.ZeitraumVon) && ZeitraumBis.Equals(other.ZeitraumBis) && MpakVon.Equals(other.MpakVon) && MpakBis.Equals(other.MpakBis) && AqVon == other.AqVon && AqBis == other.AqBis && ProfVon == other.ProfVon && ProfBis == other.ProfBis && string.Equals(AbesFili, other.AbesFili) && string.Equals(Where, other.Where) && string.Equals(AmplStatement, other.AmplStatement) && KeyMpak == other.KeyMpak && OhneBestandLaden.Equals(other.OhneBestandLaden) && string.Equals(TempTabName, other.TempTabName) && KeyAgru == other.KeyAgru;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so an instance of a subclass never equals a base
            // instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((MpaPreismodulArtikelHolenParameter)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Nullable.GetHashCode adds 0 for a null bound, inside unchecked so that overflow
                // wraps around.
                var hashCode = ZeitraumVon.GetHashCode();
                hashCode = (hashCode * 397) ^ ZeitraumBis.GetHashCode();
                hashCode = (hashCode * 397) ^ MpakVon.GetHashCode();
                hashCode = (hashCode * 397) ^ MpakBis.GetHashCode();
                hashCode = (hashCode * 397) ^ AqVon.GetHashCode();
                hashCode = (hashCode * 397) ^ AqBis.GetHashCode();
                hashCode = (hashCode * 397) ^ ProfVon.GetHashCode();
                hashCode = (hashCode * 397) ^ ProfBis.GetHashCode();
                hashCode = (hashCode * 397) ^ (AbesFili != null ? AbesFili.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Where != null ? Where.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AmplStatement != null ? AmplStatement.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ KeyMpak;
                hashCode = (hashCode * 397) ^ OhneBestandLaden.GetHashCode();
                hashCode = (hashCode * 397) ^ (TempTabName != null ? TempTabName.GetHashCode() : 0);
                // A null KeyAgru and a KeyAgru of 0 both add 0, so they hash alike while Equals
                // still tells them apart; such collisions are allowed.
                hashCode = (hashCode * 397) ^ (KeyAgru.HasValue ? KeyAgru.Value : 0);
                return hashCode;
            }
        }

        public static bool operator ==(MpaPreismodulArtikelHolenParameter left, MpaPreismodulArtikelHolenParameter right)
        {
            // Two nulls are equal and a single null is not; otherwise the overridden
            // Equals(object) decides.
            return Equals(left, right);
        }

        public static bool operator !=(MpaPreismodulArtikelHolenParameter left, MpaPreismodulArtikelHolenParameter right)
        {
            return !Equals(left, right);
        }
    }
}
