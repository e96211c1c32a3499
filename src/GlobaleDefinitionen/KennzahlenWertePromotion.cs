/*
 * Holds the optional date of the last promotion together with Mandant, with value equality and a
 * hash over just those two. The identity members return an empty string for every instance.
 */
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen {
	public class KennzahlenWertePromotion : AbbildungBasis, IAbbildung, IEquatable<KennzahlenWertePromotion> {
		public DateTime? LetztePromotion { get; set; }

		#region IAbbildungBasis Member

		protected override Dictionary<string, object> _ErmittleID() { throw new NotImplementedException(); }

		public override IComparable Kennzeichen {
			get { return string.Empty; }
		}

		public override object Schluessel {
			get { return string.Empty; }
		}

		public override string Bezeichnung {
			get { return string.Empty; }
		}

		#endregion

		#region IEquatable Members

		public byte Mandant { get; set; }

		public bool Equals(KennzahlenWertePromotion other) {
			if ( ReferenceEquals(null, other) )
				return false;
			if ( ReferenceEquals(this, other) )
				return true;
			// A null date equals only another null date.
			return LetztePromotion.Equals(other.LetztePromotion) && Mandant == other.Mandant;
		}

		public override bool Equals(object obj) {
			if ( ReferenceEquals(null, obj) )
				return false;
			if ( ReferenceEquals(this, obj) )
				return true;
			if ( obj.GetType() != GetType() )
				return false;
			return Equals((KennzahlenWertePromotion) obj);
		}

		/// <summary>
		/// A null date hashes to 0, so Mandant 3 with no date gives 0 * 397 ^ 3 = 3.
		/// </summary>
		public override int GetHashCode() {
			return (LetztePromotion.GetHashCode() * 397) ^ Mandant.GetHashCode();
		}

		/// <summary>
		/// Through the static object.Equals, two nulls compare equal and a single null unequal.
		/// </summary>
		public static bool operator ==(KennzahlenWertePromotion left, KennzahlenWertePromotion right) {
			return Equals(left, right);
		}

		public static bool operator !=(KennzahlenWertePromotion left, KennzahlenWertePromotion right) {
			return !Equals(left, right);
		}

		#endregion
	}
}
