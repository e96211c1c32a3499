/*
 * Represents an article promotion described by a mandant, a key and a number, with setters passed
 * through CheckPropertyChanged. Its base-class ID uses only pmak_key_pmak, while value equality,
 * hashing and the == and != operators use all four values, including the separate Mandant
 * property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    public class ArtikelAktion : AbbildungBasis, IAbbildung, IEquatable<ArtikelAktion>
    {
        private byte _pmak_mandant;
        public byte pmak_mandant
        {
            get { return _pmak_mandant; }
            set { CheckPropertyChanged("pmak_mandant", ref _pmak_mandant, ref value); }
        }

        private Int32 _pmak_key_pmak;
        public Int32 pmak_key_pmak
        {
            get { return _pmak_key_pmak; }
            set { CheckPropertyChanged("pmak_key_pmak", ref _pmak_key_pmak, ref value); }
        }

        private Int32 _pmak_nummer;
        public Int32 pmak_nummer
        {
            get { return _pmak_nummer; }
            set { CheckPropertyChanged("pmak_nummer", ref _pmak_nummer, ref value); }
        }
        

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }
        [IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return String.Empty; }
        }


        /// <summary>
        /// Only the key forms the ID, so two instances that differ in pmak_nummer share an ID yet
        /// are not equal.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return base.ErzeugeID("pmak_key_pmak", pmak_key_pmak);
        }

        /// <summary>
        /// Mandant is an auto-property kept apart from pmak_mandant and does not go through
        /// CheckPropertyChanged.
        /// </summary>
        public Byte Mandant { get; set; }


        public bool Equals(ArtikelAktion other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Two distinct instances with the same four values compare equal.
            return _pmak_mandant == other._pmak_mandant && _pmak_key_pmak == other._pmak_key_pmak && _pmak_nummer == other._pmak_nummer && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requiring the exact runtime type keeps a derived instance from equaling a base one.
            if (obj.GetType() != GetType()) return false;
            return Equals((ArtikelAktion)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same four values in the order Equals uses; unchecked lets the
                // multiplication wrap.
                int hashCode = _pmak_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ _pmak_key_pmak;
                hashCode = (hashCode*397) ^ _pmak_nummer;
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(ArtikelAktion left, ArtikelAktion right)
        {
            // The static object.Equals treats two nulls as equal and one null as unequal, and
            // otherwise calls the virtual Equals(object) on left.
            return Equals(left, right);
        }

        public static bool operator !=(ArtikelAktion left, ArtikelAktion right)
        {
            return !Equals(left, right);
        }
    }
}
