/*
 * Receipt position as a data contract with seven columns, each set through CheckPropertyChanged
 * under its own name. Equals and GetHashCode are overridden on exactly these seven columns, so two
 * positions with the same values are equal whatever their reference. Any other state kept in
 * AbbildungBasis plays no part in the comparison, because Equals does not call base.Equals.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Receipt position (Kassenbonposition).
    /// </summary>
    [DataContract]
    public class Kabp : AbbildungBasis, IAbbildung
    {
        private string _kabp_anr;
        /// <summary>
        /// kabp_key_aaus and kabp_status are bytes, so each can only hold 0 to 255.
        /// </summary>
        private byte _kabp_key_aaus;
        private string _kabp_bezeichnung;
        private string _kabp_warengrp;
        private string _kabp_groesse;
        private int _kabp_menge;
        private byte _kabp_status;

        [DataMember]
        public string kabp_anr
        {
            get { return _kabp_anr; }
            set { CheckPropertyChanged("kabp_anr", ref _kabp_anr, ref value); }
        }

        [DataMember]
        public byte kabp_key_aaus
        {
            get { return _kabp_key_aaus; }
            set { CheckPropertyChanged("kabp_key_aaus", ref _kabp_key_aaus, ref value); }
        }

        [DataMember]
        public string kabp_bezeichnung
        {
            get { return _kabp_bezeichnung; }
            set { CheckPropertyChanged("kabp_bezeichnung", ref _kabp_bezeichnung, ref value); }
        }

        [DataMember]
        public string kabp_warengrp
        {
            get { return _kabp_warengrp; }
            set { CheckPropertyChanged("kabp_warengrp", ref _kabp_warengrp, ref value); }
        }

        [DataMember]
        public string kabp_groesse
        {
            get { return _kabp_groesse; }
            set { CheckPropertyChanged("kabp_groesse", ref _kabp_groesse, ref value); }
        }

        [DataMember]
        public int kabp_menge
        {
            get { return _kabp_menge; }
            set { CheckPropertyChanged("kabp_menge", ref _kabp_menge, ref value); }
        }

        [DataMember]
        public byte kabp_status
        {
            get { return _kabp_status; }
            set { CheckPropertyChanged("kabp_status", ref _kabp_status, ref value); }
        }

        /// <summary>
        /// Compares the receipt columns, so InbPosition.Equals (which starts with base.Equals)
        /// counts them.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast also accepts a subclass, so a Kabp equals a derived instance whose seven
            // columns match.
            var other = obj as Kabp;
            // Strings are compared by value with ==, so two null texts count as equal.
            return other != null && kabp_anr == other.kabp_anr && kabp_key_aaus == other.kabp_key_aaus
                   && kabp_bezeichnung == other.kabp_bezeichnung && kabp_warengrp == other.kabp_warengrp
                   && kabp_groesse == other.kabp_groesse && kabp_menge == other.kabp_menge && kabp_status == other.kabp_status;
        }

        public override int GetHashCode()
        {
            // Combines the same seven columns as Equals, so equal positions hash alike;
            // HashCode.Combine is seeded per process, so the value differs between runs and must
            // not be stored.
            return HashCode.Combine(kabp_anr, kabp_key_aaus, kabp_bezeichnung, kabp_warengrp, kabp_groesse, kabp_menge, kabp_status);
        }
    }
}
