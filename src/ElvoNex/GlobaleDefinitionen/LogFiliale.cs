/*
 * Describes a branch (KeyFili, FilialNummer, FilialBezeichnung, Mandant) as an AbbildungBasis. Its
 * Kennzeichen and Schluessel come from KeyFili, while equality and hashing use only FilialNummer
 * and FilialBezeichnung. Only the three DataMember properties take part in data-contract
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;
using IAbbildungBasis = GlobaleDefinitionen.Interfaces.IAbbildungBasis;

namespace ElvoNex.GlobaleDefinitionen
{
    [DataContract()]
    public class LogFiliale : AbbildungBasis, IAbbildung, IAbbildungBasis, INotifyPropertyChanged, IEquatable<LogFiliale>
    {
        #region Properties

        [DataMember()]
        public Int32 KeyFili
        {
            get;
            set;
        }

        [DataMember()]
        public decimal FilialNummer
        {
            get;
            set;
        }

        [DataMember()]
        public string FilialBezeichnung
        {
            get;
            set;
        }

        /// <summary>
        /// Has no DataMember attribute, so data-contract serialization leaves it at 0 on the
        /// receiving side. It plays no part in equality.
        /// </summary>
        public byte Mandant { get; set; }

        #endregion

        /// <summary>
        /// Always throws NotSupportedException, so no ID dictionary can be obtained from this type.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotSupportedException();
        }

        public override IComparable Kennzeichen
        {
            get
            {
                return KeyFili;
            }
        }

        public override object Schluessel
        {
            get
            {
                return KeyFili;
            }
        }

        public override string Bezeichnung
        {
            get
            {
                return FilialBezeichnung;
            }
        }

        /// <summary>
        /// The exact type check means an instance of a subclass never equals a LogFiliale, even
        /// with the same number and name.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((LogFiliale) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (FilialNummer.GetHashCode()*397) ^ (FilialBezeichnung != null ? FilialBezeichnung.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// Two objects with different KeyFili but equal FilialNummer and FilialBezeichnung compare
        /// equal. The name comparison is ordinal and case-sensitive, and two null names count as
        /// equal.
        /// </summary>
        public bool Equals(LogFiliale other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return FilialNummer == other.FilialNummer && string.Equals(FilialBezeichnung, other.FilialBezeichnung);
        }

        /// <summary>
        /// Uses the static object.Equals, so two null operands give true and one null operand gives
        /// false; otherwise the overridden Equals decides.
        /// </summary>
        public static bool operator ==(LogFiliale left, LogFiliale right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(LogFiliale left, LogFiliale right)
        {
            return !Equals(left, right);
        }
    }
}
