/*
 * Carries one EAN row between layers as a DataContract object with nine values. Each value sits in
 * a private field and is reachable only through a [DataMember] property, so the serialized member
 * names are the property names, and renaming one changes the contract. Every setter hands three
 * things to CheckPropertyChanged from AbbildungBasis: its own name as a string literal, the
 * backing field by ref and the new value by ref. The setter never assigns the field itself.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// EAN barcode of one size of an article variant.
    /// </summary>
    [DataContract]
    public class Aean : AbbildungBasis, IAbbildung
    {
        private byte _aean_mandant;
        private int _aean_key_agru;
        private byte _aean_key_aaus;
        private byte _aean_pos_ref;
        private short _aean_counter;
        private string _aean_ean13;
        /// <summary>
        /// Null is a legal state here; the int? type lets the row exist without this key.
        /// </summary>
        private int? _aean_key_lief;
        /// <summary>
        /// Holds DateTime.MinValue until set; unlike the nullable aean_editdat_edi_ean below, it
        /// cannot express "no date".
        /// </summary>
        private DateTime _aean_editdat;
        private DateTime? _aean_editdat_edi_ean;

        [DataMember]
        public byte aean_mandant
        {
            get { return _aean_mandant; }
            set { CheckPropertyChanged("aean_mandant", ref _aean_mandant, ref value); }
        }

        [DataMember]
        public int aean_key_agru
        {
            get { return _aean_key_agru; }
            set { CheckPropertyChanged("aean_key_agru", ref _aean_key_agru, ref value); }
        }

        [DataMember]
        public byte aean_key_aaus
        {
            get { return _aean_key_aaus; }
            set { CheckPropertyChanged("aean_key_aaus", ref _aean_key_aaus, ref value); }
        }

        [DataMember]
        public byte aean_pos_ref
        {
            get { return _aean_pos_ref; }
            set { CheckPropertyChanged("aean_pos_ref", ref _aean_pos_ref, ref value); }
        }

        [DataMember]
        public short aean_counter
        {
            get { return _aean_counter; }
            set { CheckPropertyChanged("aean_counter", ref _aean_counter, ref value); }
        }

        /// <summary>
        /// No length or check-digit test happens in this class; whatever string arrives is stored,
        /// null included.
        /// </summary>
        [DataMember]
        public string aean_ean13
        {
            get { return _aean_ean13; }
            set { CheckPropertyChanged("aean_ean13", ref _aean_ean13, ref value); }
        }

        [DataMember]
        public int? aean_key_lief
        {
            get { return _aean_key_lief; }
            set { CheckPropertyChanged("aean_key_lief", ref _aean_key_lief, ref value); }
        }

        [DataMember]
        public DateTime aean_editdat
        {
            get { return _aean_editdat; }
            set { CheckPropertyChanged("aean_editdat", ref _aean_editdat, ref value); }
        }

        [DataMember]
        public DateTime? aean_editdat_edi_ean
        {
            get { return _aean_editdat_edi_ean; }
            set { CheckPropertyChanged("aean_editdat_edi_ean", ref _aean_editdat_edi_ean, ref value); }
        }
    }
}
