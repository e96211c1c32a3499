using System;

// ReSharper disable once CheckNamespace

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse MpaPreisAenderungsMatrix
    /// </summary>
    public class MpaPreisAenderungsMatrix : IEquatable<MpaPreisAenderungsMatrix>
    {
        /// <summary>
        /// Gets or sets the preisspanne von.
        /// </summary>
        /// <value>
        /// The preisspanne von.
        /// </value>
        public decimal Von
        {
            // No rule enforces Von <= Bis or keeps the band from overlapping other bands. Callers
            // that choose a band by price must handle inverted or overlapping ranges themselves.
            get; set; 
        }

        /// <summary>
        /// Gets or sets the preisspanne bis.
        /// </summary>
        /// <value>
        /// The preisspanne bis.
        /// </value>
        public decimal Bis 
        {
            // Whether a price equal to Bis lies inside the band is decided by the code that
            // compares prices against it, not here.
            get; set; 
        }

        /// <summary>
        /// Gets or sets the reduzierung.
        /// </summary>
        /// <value>
        /// The reduzierung.
        /// </value>
        public decimal Reduzierung
        {
            // This holds the markdown amount for prices in the Von–Bis band.
            get; set; 
        }

        /// <summary>
        /// Gibt eine <see cref="string"/>, die dieses Instanz darstellt.
        /// </summary>
        /// <returns>
        /// Eine <see cref="string"/>, die dieses Instanz darstellt.
        /// </returns>
        public override string ToString()
        {
            // The decimals are formatted with the current culture. For example, 9.99 prints as
            // "9,99" under a German culture, so this text should not be parsed back.
            return string.Format("Von: {0}, Bis: {1} Reduzierung: {2}",Von, Bis, Reduzierung);
        }

        #region Object gleich

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(MpaPreisAenderungsMatrix other)
        {
            // A null argument is never equal, which lets the operators below call this path
            // without a separate guard.
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // All three values are compared by numeric value, so a band 10.0–20.00 equals a band
            // 10–20 with the same Reduzierung.
            return Von == other.Von && Bis == other.Bis && Reduzierung == other.Reduzierung;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The object to compare with the current object. </param><filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact type match keeps equality symmetric between this class and any subclass.
            if (obj.GetType() != GetType())
                return false;
            return Equals((MpaPreisAenderungsMatrix)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            // unchecked lets the *397 steps wrap on overflow instead of throwing in a checked
            // build.
            unchecked
            {
                // The properties are settable. Changing Von, Bis or Reduzierung while an instance
                // is used as a hash key loses it in that collection.
                var hashCode = Von.GetHashCode();
                hashCode = (hashCode * 397) ^ Bis.GetHashCode();
                hashCode = (hashCode * 397) ^ Reduzierung.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Determines whether two specified objects have the same value. 
        /// </summary>
        /// <param name="left">The first object to compare.</param><param name="right">The second object to compare.</param>
        public static bool operator ==(MpaPreisAenderungsMatrix left, MpaPreisAenderungsMatrix right)
        {
            // object.Equals treats two nulls as equal and one null as unequal, so comparing
            // against null with == is safe to write.
            return Equals(left, right);
        }

        /// <summary>
        /// Determines whether two specified objects have different values. 
        /// </summary>
        /// <param name="left">The first object to compare.</param><param name="right">The second object to compare.</param>
        public static bool operator !=(MpaPreisAenderungsMatrix left, MpaPreisAenderungsMatrix right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
