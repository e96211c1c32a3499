/*
 * Holds the options for posting an invoice and compares them by value. EkAusRechnungUebernehmen is
 * fixed, so only the two discount flags can make two instances differ in Equals and GetHashCode.
 */
using System;

namespace GlobaleDefinitionen
{

    public class InvRechnungsBuchungsParameter : NotifyPropertyChangedBase, IParameter, IEquatable<InvRechnungsBuchungsParameter>
    {
        /// <summary>
        /// This has no setter and always returns true, so it never distinguishes two instances even
        /// though Equals and the hash include it.
        /// </summary>
        public bool EkAusRechnungUebernehmen
        {
            get { return true; }
        }

        public bool RabattInArtikelPreisUebernehmen { get; set; }
        public bool RabattInLieferantenstammUebernehmen { get; set; }


        #region Equality

        public bool Equals(InvRechnungsBuchungsParameter other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return EkAusRechnungUebernehmen == other.EkAusRechnungUebernehmen && RabattInArtikelPreisUebernehmen == other.RabattInArtikelPreisUebernehmen && RabattInLieferantenstammUebernehmen == other.RabattInLieferantenstammUebernehmen;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((InvRechnungsBuchungsParameter)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = EkAusRechnungUebernehmen.GetHashCode();
                // Each flag is folded in with multiply-by-397 and XOR, and the unchecked block
                // lets the multiplication wrap instead of throwing.
                hashCode = (hashCode * 397) ^ RabattInArtikelPreisUebernehmen.GetHashCode();
                hashCode = (hashCode * 397) ^ RabattInLieferantenstammUebernehmen.GetHashCode();
                return hashCode;
            }
        }
        #endregion

    }
}
