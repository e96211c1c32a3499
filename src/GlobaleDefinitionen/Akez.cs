/*
 * Models one record keyed by mandant, two integer keys and a version, for use through
 * AbbildungBasis. Each setter hands its backing field to CheckPropertyChanged. The base class sees
 * only akez_key_akez as the ID. One shared AkezPruefung supplies the IDataErrorInfo messages.
 * Equality is value-based over mandant, both keys, version and Status, and the hash uses the same
 * fields without Status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Akez : AbbildungBasis, IEquatable<Akez>, IDataErrorInfo
    {

        private byte _akez_mandant;
// ReSharper disable once InconsistentNaming
        private int _akez_key_akez;
// ReSharper disable once InconsistentNaming
        private int _akez_key_akek;
// ReSharper disable once InconsistentNaming
        private int _akez_version;

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung all return an empty string and are kept out of
        /// data-contract serialization, so none of them tells one Akez from another.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        public override string ToString()
        {
            return string.Format("KeyAkez: {0}, KeyAkek: {1}, Version: {2}, Status: {3}", akez_key_akez, akez_key_akek,
                                 akez_version, Status);
        }

        public bool Equals(Akez other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Status takes part here but not in GetHashCode, so records that differ only in Status
            // share a hash code, and Equals still tells them apart.
            return _akez_mandant == other._akez_mandant && _akez_key_akez == other._akez_key_akez &&
                   _akez_key_akek == other._akez_key_akek && _akez_version == other._akez_version &&
                   Status == other.Status;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Exact type match: an instance of a class derived from Akez never equals a plain
            // Akez, even with the same field values.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Akez) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = _akez_mandant.GetHashCode();
                // Each step multiplies by 397 and XORs in the next field, wrapping inside
                // unchecked. Mandant 1, keys 2 and 3 and version 0 give 1, 399, 158400, then
                // 62884800.
                hashCode = (hashCode*397) ^ _akez_key_akez;
                hashCode = (hashCode*397) ^ _akez_key_akek;
                hashCode = (hashCode*397) ^ _akez_version;
                return hashCode;
            }
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            // Only akez_key_akez forms the ID, while Equals also looks at mandant, akek, version
            // and Status.
            return ErzeugeID("akez_key_akez", akez_key_akez);
        }

        /// <summary>
        /// Alias for akez_mandant, so writing Mandant goes through the same CheckPropertyChanged
        /// path.
        /// </summary>
        public byte Mandant
        {
            get { return akez_mandant; }
            set { akez_mandant = value; }
        }

        public byte akez_mandant
        {
            get { return _akez_mandant; }
            set { CheckPropertyChanged("akez_mandant", ref _akez_mandant, ref value); }
        }

        public int akez_key_akez
        {
            get { return _akez_key_akez; }
            set { CheckPropertyChanged("akez_key_akez", ref _akez_key_akez, ref value); }
        }

        public int akez_key_akek
        {
            get { return _akez_key_akek; }
            set { CheckPropertyChanged("akez_key_akek", ref _akez_key_akek, ref value); }
        }

        public int akez_version
        {
            get { return _akez_version; }
            set { CheckPropertyChanged("akez_version", ref _akez_version, ref value); }
        }

        /// <summary>
        /// Static, so every Akez shares one validator. Error passes an empty column name for
        /// object-level messages, and the indexer passes the column it is asked for.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AkezPruefung();

        #region Implementation of IDataErrorInfo

        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
