/*
 * Bundles a Pmak header, its PreismodulArtikel positions and a Mandant byte, with value equality
 * over those three. The overrides of _ErmittleID, Kennzeichen, Schluessel and Bezeichnung return
 * fixed or empty values, so none of them depends on the header or positions.
 * TrageKeyPmakInPositionenEin writes one key into every position.
 */
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class PmaAktion : AbbildungBasis, IAbbildung, IEquatable<PmaAktion>
    {
        [DataMember]
        public Pmak Kopf { get; set; }

        [DataMember]
        public IList<PreismodulArtikel> Positionen { get; set; }

        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Kennzeichen is always the boxed value true and Schluessel a new object on each read, so
        /// neither carries data of the instance.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => true;

        [IgnoreDataMember]
        public override object Schluessel => new object();

        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        public byte Mandant { get; set; }

        public void TrageKeyPmakInPositionenEin(int keyPmak)
        {
            // Every position gets the same keyPmak, overwriting any key it held before.
            Positionen.Each(p => p.pmap_key_pmak = keyPmak);
        }


        #region Equality Members

        public bool Equals(PmaAktion other)
        {
            if(ReferenceEquals(null, other)) return false;
            if(ReferenceEquals(this, other)) return true;
            // Kopf goes through the static object.Equals, so two null headers are equal; the
            // positions are compared by the IstGleich extension rather than by list reference.
            return Equals(Kopf, other.Kopf) && Positionen.IstGleich(other.Positionen) && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;
            if(ReferenceEquals(this, obj)) return true;
            if(obj.GetType() != GetType()) return false;
            return Equals((PmaAktion)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = (Kopf != null ? Kopf.GetHashCode() : 0);
                // Hashes only the number of positions, since Equals compares the list contents
                // and not the list instance.
                hashCode = (hashCode * 397) ^ (Positionen != null ? Positionen.Count : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(PmaAktion left, PmaAktion right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(PmaAktion left, PmaAktion right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
