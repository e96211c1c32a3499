/*
 * Booking position holding a position reference, a quantity and a key, with value equality over
 * all three properties so two instances with the same data compare equal.
 */
using System;
using GlobaleDefinitionen.Buchungen;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Helper
{
    public class BuchungsPosition : IBuchungsPosition, IEquatable<BuchungsPosition>
    {
        public byte PosRef { get; set; }
        public decimal Menge { get; set; }
        public int Key { get; set; }

        public bool Equals( BuchungsPosition other )
        {
            if( ReferenceEquals( null, other ) )
                return false;
            if( ReferenceEquals( this, other ) )
                return true;
            return this.PosRef == other.PosRef && this.Menge == other.Menge && this.Key == other.Key;
        }

        public override bool Equals( object obj )
        {
            if( ReferenceEquals( null, obj ) )
                return false;
            if( ReferenceEquals( this, obj ) )
                return true;
            if( obj.GetType() != GetType() )
                return false;
            return Equals( (BuchungsPosition)obj );
        }

        public override int GetHashCode()
        {
            // The hash mixes the three properties by multiplying by 397 and applying XOR;
            // unchecked lets the multiplication wrap instead of throwing. All properties are
            // settable, so changing one while the instance is a dictionary key or set entry makes
            // it unfindable.
            unchecked {
                var hashCode = PosRef.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ Menge.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ Key;
                return hashCode;
            }
        }

        public static bool operator ==( BuchungsPosition left, BuchungsPosition right )
        {
            // Calls static object.Equals, which treats two nulls as equal, one null as unequal and
            // otherwise uses the overrides above.
            return Equals( left, right );
        }

        public static bool operator !=( BuchungsPosition left, BuchungsPosition right )
        {
            return !Equals( left, right );
        }
    }
}
