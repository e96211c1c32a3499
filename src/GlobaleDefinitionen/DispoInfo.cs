using GlobaleDefinitionen;
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Informationen zu einem Artikel vom Typ "Online-Dispoware" (adrs_materialart = 140).
    /// </summary>
    /// <remarks>
    /// Eine Dispoware wird nur dann als "Auf Position Online-Dispoware" erkannt. wenn diese Informationen komplett sind.
    /// </remarks>
    public class DispoInfo : IEquatable<DispoInfo>
    {
        /// <summary>
        /// Bestell-Nummer mit der die Online-Dispoware dem Einkäufer zugeordnet wird. 
        /// </summary>
        public int BestellNummer { get; set; }
        /// <summary>
        /// Liefertermin unter dem die Online-Dispoware dem Einkäufer zugeordnet wird.   
        /// </summary>
        public DateTime Liefertermin { get; set; }
        /// <summary>
        /// Druckersteuerung der Online-Dispoware.
        /// </summary>
        public DruckVorgabe DruckVorgabe { get; set; }

        #region Equals
        /// <summary>
        ///     Determines whether the specified <see cref="DispoInfo" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="DispoInfo" /> to compare with this instance.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="DispoInfo" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(DispoInfo other)
        {
            // A null argument is never equal.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // DruckVorgabe is compared field by field through Lieferschein, Karteikarte and
            // Etikett, not by reference, so two separate but equivalent instances count as equal.
            return
                this.BestellNummer == other.BestellNummer 
                && this.Liefertermin.Equals(other.Liefertermin)
                && (ReferenceEquals(this.DruckVorgabe, other.DruckVorgabe)
                    || (this.DruckVorgabe != null && other.DruckVorgabe != null
                        && this.DruckVorgabe.Lieferschein == other.DruckVorgabe.Lieferschein 
                        && this.DruckVorgabe.Karteikarte == other.DruckVorgabe.Karteikarte
                        && this.DruckVorgabe.Etikett == other.DruckVorgabe.Etikett));
        }

        /// <summary>
        ///     Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // The exact type must match, so a derived type is never equal to a base instance.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((DispoInfo)obj);
        }

        /// <summary>
        ///     Gets the hash code.
        /// </summary>
        /// <returns>A hash code for the <see cref="DispoInfo" />.</returns>
        public override int GetHashCode()
        {
            // The multiplication is allowed to overflow and wrap around rather than throw.
            unchecked
            {
                // The result mixes BestellNummer, Liefertermin and the hash of DruckVorgabe. For
                // example, BestellNummer 5 gives 5 × 397 = 1985 before it is XORed with the
                // Liefertermin hash.
                int hashCode = BestellNummer;
                hashCode = (hashCode * 397) ^ Liefertermin.GetHashCode();
                // A null DruckVorgabe contributes 0 to the hash, so no exception is thrown here.
                hashCode = (hashCode * 397) ^ (DruckVorgabe != null ? DruckVorgabe.GetHashCode() : 0);
                return hashCode;
            }
        }
        #endregion
    }
}
