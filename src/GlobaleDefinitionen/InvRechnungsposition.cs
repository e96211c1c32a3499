/*
 * Defines an invoice line on top of InvPositionsBasis, which selects the sizes that have an
 * invoice quantity and links to a goods receipt through KeyWkop and KeyWpar. It also defines a
 * small value type for the pair of invoice keys, KeyIvod and KeyIvok, with value equality for use
 * as a lookup key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
    public class InvRechnungsposition : InvPositionsBasis, IEquatable<InvRechnungsposition>
    {
        /// <summary>
        /// Only sizes with a positive ReMenge are returned, ordered by PosRef. The query is
        /// deferred, so it reflects _Groessen at the time it is enumerated.
        /// </summary>
        protected override IEnumerable<InvGroesse> _ErmittelSortimentsGrossen()
        {
            return _Groessen.Where(x => x.ReMenge > 0).OrderBy(g => g.PosRef);
        }

        /// <summary>
        /// Both keys must be non-zero, so a line with only one of them set counts as not assigned
        /// to a goods receipt.
        /// </summary>
        public bool HatZugeodneteWareingaenge()
        {
            return KeyWkop != 0 && KeyWpar != 0;
        }

        #region Equality

        public bool Equals(InvRechnungsposition other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Extends the base comparison with the two goods-receipt keys, so lines that are
            // otherwise identical but linked to different receipts are unequal.
            return base.Equals(other) && _KeyWkop == other._KeyWkop && _KeyWpar == other._KeyWpar;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((InvRechnungsposition)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyWkop;
                hashCode = (hashCode * 397) ^ _KeyWpar.GetHashCode();
                return hashCode;
            }
        }

        #endregion
    }

    /// <summary>
    /// Two instances are equal exactly when both keys match, and the hash combines the same two
    /// keys.
    /// </summary>
    public class InvRechnungsSchluesseln : IEquatable<InvRechnungsSchluesseln>
    {
        public Int32 KeyIvod { get; set; }

        public Int16 KeyIvok { get; set; }

        #region Equals
        public bool Equals(InvRechnungsSchluesseln other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return KeyIvod == other.KeyIvod && KeyIvok == other.KeyIvok;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((InvRechnungsSchluesseln)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (KeyIvod * 397) ^ KeyIvok.GetHashCode();
            }
        }
        #endregion
    }

}
