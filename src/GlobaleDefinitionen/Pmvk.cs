/*
 * Holds one row as a change-tracked entity built like Pmap: private fields sit behind setters that
 * all route through CheckPropertyChanged, and Mandant is a second name for pmvk_mandant. Its ID
 * for the base class joins three keys: pmvk_key_pmak, pmvk_key_pmap and pmvk_key_pmvk. Validation
 * runs through IDataErrorInfo against one shared PmvkPruefung. It overrides neither Equals nor
 * GetHashCode, so two instances are equal only when they are the same object.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Pmvk : AbbildungBasis, IAbbildung, System.ComponentModel.IDataErrorInfo
    {

        private static readonly IPruefung _Pruefung = new PmvkPruefung();


        /// <summary>
        /// Marker, key and label return empty strings and stay out of data contract serialization,
        /// leaving _ErmittleID as the only identity.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get
            {
                return string.Empty;
            }
        }
        [IgnoreDataMember]
        public override object Schluessel
        {
            get
            {
                return string.Empty;
            }
        }
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                return string.Empty;
            }
        }
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            // Passes three name and value pairs, so rows with equal pmvk_key_pmak and
            // pmvk_key_pmap are told apart by pmvk_key_pmvk.
            return ErzeugeID("pmvk_key_pmak", pmvk_key_pmak, "pmvk_key_pmap", pmvk_key_pmap, "pmvk_key_pmvk", pmvk_key_pmvk);
        }

        public byte Mandant
        {
            get { return pmvk_mandant; }
            set { pmvk_mandant = value; }
        }

        private byte _pmvk_mandant;
        private int _pmvk_key_pmak;
        private int _pmvk_key_pmap;
        private int _pmvk_key_pmvk;
        private int _pmvk_key_agru;
        private byte _pmvk_key_aaus;
        private byte _pmvk_pos_ref;
        private int _pmvk_key_fili;
        /// <summary>
        /// pmvk_ab and pmvk_bis may each be null; the other two DateTime fields here are not
        /// nullable and start at DateTime.MinValue.
        /// </summary>
        private DateTime? _pmvk_ab;
        private DateTime? _pmvk_bis;
        private decimal _pmvk_vk_akt;
        private decimal _pmvk_kalkulation;
        /// <summary>
        /// Holds two editor and date pairs: pmvk_anlageeditor with pmvk_anlagedatum, and
        /// pmvk_editor with pmvk_editdat. This class overrides no AktualisiereZuletztgeaendert and
        /// assigns none of them itself, so callers must fill them.
        /// </summary>
        private short _pmvk_anlageeditor;
        private DateTime _pmvk_anlagedatum;
        private short _pmvk_editor;
        private DateTime _pmvk_editdat;
        private bool _pmvk_taeglich;

        public byte pmvk_mandant
        {
            get { return _pmvk_mandant; }
            // Each setter hands the property name, the field and the new value to
            // CheckPropertyChanged from AbbildungBasis.
            set { CheckPropertyChanged("pmvk_mandant", ref _pmvk_mandant, ref value); }
        }

        public int pmvk_key_pmak
        {
            get { return _pmvk_key_pmak; }
            set { CheckPropertyChanged("pmvk_key_pmak", ref _pmvk_key_pmak, ref value); }
        }

        public int pmvk_key_pmap
        {
            get { return _pmvk_key_pmap; }
            set { CheckPropertyChanged("pmvk_key_pmap", ref _pmvk_key_pmap, ref value); }
        }

        public int pmvk_key_pmvk
        {
            get { return _pmvk_key_pmvk; }
            set { CheckPropertyChanged("pmvk_key_pmvk", ref _pmvk_key_pmvk, ref value); }
        }

        public int pmvk_key_agru
        {
            get { return _pmvk_key_agru; }
            set { CheckPropertyChanged("pmvk_key_agru", ref _pmvk_key_agru, ref value); }
        }

        public byte pmvk_key_aaus
        {
            get { return _pmvk_key_aaus; }
            set { CheckPropertyChanged("pmvk_key_aaus", ref _pmvk_key_aaus, ref value); }
        }

        public byte pmvk_pos_ref
        {
            get { return _pmvk_pos_ref; }
            set { CheckPropertyChanged("pmvk_pos_ref", ref _pmvk_pos_ref, ref value); }
        }

        public int pmvk_key_fili
        {
            get { return _pmvk_key_fili; }
            set { CheckPropertyChanged("pmvk_key_fili", ref _pmvk_key_fili, ref value); }
        }

        public DateTime? pmvk_ab
        {
            get { return _pmvk_ab; }
            set { CheckPropertyChanged("pmvk_ab", ref _pmvk_ab, ref value); }
        }

        public DateTime? pmvk_bis
        {
            get { return _pmvk_bis; }
            set { CheckPropertyChanged("pmvk_bis", ref _pmvk_bis, ref value); }
        }

        public decimal pmvk_vk_akt
        {
            get { return _pmvk_vk_akt; }
            set { CheckPropertyChanged("pmvk_vk_akt", ref _pmvk_vk_akt, ref value); }
        }

        public decimal pmvk_kalkulation
        {
            get { return _pmvk_kalkulation; }
            set { CheckPropertyChanged("pmvk_kalkulation", ref _pmvk_kalkulation, ref value); }
        }

        public short pmvk_anlageeditor
        {
            get { return _pmvk_anlageeditor; }
            set { CheckPropertyChanged("pmvk_anlageeditor", ref _pmvk_anlageeditor, ref value); }
        }

        public DateTime pmvk_anlagedatum
        {
            get { return _pmvk_anlagedatum; }
            set { CheckPropertyChanged("pmvk_anlagedatum", ref _pmvk_anlagedatum, ref value); }
        }

        public short pmvk_editor
        {
            get { return _pmvk_editor; }
            set { CheckPropertyChanged("pmvk_editor", ref _pmvk_editor, ref value); }
        }

        public DateTime pmvk_editdat
        {
            get { return _pmvk_editdat; }
            set { CheckPropertyChanged("pmvk_editdat", ref _pmvk_editdat, ref value); }
        }

        public bool pmvk_taeglich
        {
            get { return _pmvk_taeglich; }
            set { CheckPropertyChanged("pmvk_taeglich", ref _pmvk_taeglich, ref value); }
        }
        /// <summary>
        /// An empty column name asks PmvkPruefung about the whole row; the indexer below asks about
        /// one named property.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        /// <summary>
        /// Leaves every field at its default: keys and amounts 0, pmvk_taeglich false, pmvk_ab and
        /// pmvk_bis null, and both non-nullable dates at DateTime.MinValue.
        /// </summary>
        public Pmvk()
        {

        }
    }


}
