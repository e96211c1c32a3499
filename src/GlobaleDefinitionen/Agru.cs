/*
 * Holds one article master row as a DataContract object of 38 values. Each value is kept in a
 * private field and exposed through a [DataMember] property. The property's setter passes its own
 * name, the field and the value by ref to CheckPropertyChanged from AbbildungBasis. Members are
 * declared in alphabetical order of their names. The only method besides the properties,
 * SetzeArtikelsaison, writes two season values through those same setters one after the other, so
 * each change takes the same path as a single property assignment. Keys that may be absent are
 * nullable; the other keys read 0 until set.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article master record (agru): numbers, classification, suppliers, season and packaging units.
    /// </summary>
    [DataContract]
    public class Agru : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// DateTime defaults to DateTime.MinValue, so a row that was never given a creation date
        /// shows that value rather than null.
        /// </summary>
        private DateTime _agru_anlagedatum;
        /// <summary>
        /// Strings such as this one stay null until set; the class neither trims nor validates
        /// them.
        /// </summary>
        private string _agru_anr;
        private string _agru_branche;
        private bool _agru_edi_artikel;
        private string _agru_erlebnis;
        private string _agru_ettyp;
        private string _agru_fedas;
        private string _agru_ferl;
        private string _agru_fhpt;
        private string _agru_fkat;
        private string _agru_funt;
        private string _agru_gg;
        /// <summary>
        /// This is a byte?, while agru_sais_saison is a plain byte: this value may be absent, but
        /// the season code cannot be and reads 0 until set.
        /// </summary>
        private byte? _agru_jzkz;
        /// <summary>
        /// This is a plain int; a new object carries 0 here, so this class alone cannot tell 0
        /// apart from an unset key.
        /// </summary>
        private int _agru_key_agru;
        private int? _agru_key_herst;
        /// <summary>
        /// The key fields differ in nullability: this one is a required int, while agru_key_herst,
        /// agru_key_lief_bevorzugt and agru_key_lief_gh may be null.
        /// </summary>
        private int _agru_key_lief;
        private int? _agru_key_lief_bevorzugt;
        private int? _agru_key_lief_gh;
        /// <summary>
        /// This is a short, like agru_key_saison; assigning an int needs an explicit cast, and a
        /// value above 32767 does not fit.
        /// </summary>
        private short _agru_key_mwkz;
        private short _agru_key_saison;
        private string _agru_libez;
        private string _agru_limod;
        /// <summary>
        /// This is a byte, so only 0 to 255 fit; Aean.aean_mandant has the same type.
        /// </summary>
        private byte _agru_mandant;
        /// <summary>
        /// This is an int, not a string, although it sits among text fields; any text form has to
        /// be converted outside this class.
        /// </summary>
        private int _agru_matchcode;
        /// <summary>
        /// Held as one string of any length; the class applies no limit.
        /// </summary>
        private string _agru_memo;
        private string _agru_risiko;
        private byte _agru_sais_saison;
        private string _agru_saisbez;
        private bool _agru_schaufensterartikel;
        private string _agru_trademark;
        /// <summary>
        /// This is a nullable int, so null and 0 are distinct states here.
        /// </summary>
        private int? _agru_valuta;
        /// <summary>
        /// These are six separate nullable decimals rather than a collection, so a caller that goes
        /// over them has to name each property; null marks an unset slot, as opposed to 0.
        /// </summary>
        private decimal? _agru_vpe1;
        private decimal? _agru_vpe2;
        private decimal? _agru_vpe3;
        private decimal? _agru_vpe4;
        private decimal? _agru_vpe5;
        private decimal? _agru_vpe6;
        private string _agru_warengrp;

        [DataMember]
        public DateTime agru_anlagedatum
        {
            get { return _agru_anlagedatum; }
            // The setter never writes _agru_anlagedatum itself; the field changes only inside
            // CheckPropertyChanged, which gets it by ref.
            set { CheckPropertyChanged("agru_anlagedatum", ref _agru_anlagedatum, ref value); }
        }

        [DataMember]
        public string agru_anr
        {
            get { return _agru_anr; }
            set { CheckPropertyChanged("agru_anr", ref _agru_anr, ref value); }
        }

        [DataMember]
        public string agru_branche
        {
            get { return _agru_branche; }
            set { CheckPropertyChanged("agru_branche", ref _agru_branche, ref value); }
        }

        /// <summary>
        /// This flag has the same name and type as the flag copied into AeanAnzeige.
        /// </summary>
        [DataMember]
        public bool agru_edi_artikel
        {
            get { return _agru_edi_artikel; }
            set { CheckPropertyChanged("agru_edi_artikel", ref _agru_edi_artikel, ref value); }
        }

        [DataMember]
        public string agru_erlebnis
        {
            get { return _agru_erlebnis; }
            set { CheckPropertyChanged("agru_erlebnis", ref _agru_erlebnis, ref value); }
        }

        [DataMember]
        public string agru_ettyp
        {
            get { return _agru_ettyp; }
            set { CheckPropertyChanged("agru_ettyp", ref _agru_ettyp, ref value); }
        }

        [DataMember]
        public string agru_fedas
        {
            get { return _agru_fedas; }
            set { CheckPropertyChanged("agru_fedas", ref _agru_fedas, ref value); }
        }

        [DataMember]
        public string agru_ferl
        {
            get { return _agru_ferl; }
            set { CheckPropertyChanged("agru_ferl", ref _agru_ferl, ref value); }
        }

        [DataMember]
        public string agru_fhpt
        {
            get { return _agru_fhpt; }
            set { CheckPropertyChanged("agru_fhpt", ref _agru_fhpt, ref value); }
        }

        [DataMember]
        public string agru_fkat
        {
            get { return _agru_fkat; }
            set { CheckPropertyChanged("agru_fkat", ref _agru_fkat, ref value); }
        }

        [DataMember]
        public string agru_funt
        {
            get { return _agru_funt; }
            set { CheckPropertyChanged("agru_funt", ref _agru_funt, ref value); }
        }

        [DataMember]
        public string agru_gg
        {
            get { return _agru_gg; }
            set { CheckPropertyChanged("agru_gg", ref _agru_gg, ref value); }
        }

        [DataMember]
        public byte? agru_jzkz
        {
            get { return _agru_jzkz; }
            set { CheckPropertyChanged("agru_jzkz", ref _agru_jzkz, ref value); }
        }

        /// <summary>
        /// This key has the same stem and type as aean_key_agru in Aean and attr_key_agru in Attr.
        /// </summary>
        [DataMember]
        public int agru_key_agru
        {
            get { return _agru_key_agru; }
            set { CheckPropertyChanged("agru_key_agru", ref _agru_key_agru, ref value); }
        }

        [DataMember]
        public int? agru_key_herst
        {
            get { return _agru_key_herst; }
            set { CheckPropertyChanged("agru_key_herst", ref _agru_key_herst, ref value); }
        }

        [DataMember]
        public int agru_key_lief
        {
            get { return _agru_key_lief; }
            set { CheckPropertyChanged("agru_key_lief", ref _agru_key_lief, ref value); }
        }

        [DataMember]
        public int? agru_key_lief_bevorzugt
        {
            get { return _agru_key_lief_bevorzugt; }
            set { CheckPropertyChanged("agru_key_lief_bevorzugt", ref _agru_key_lief_bevorzugt, ref value); }
        }

        [DataMember]
        public int? agru_key_lief_gh
        {
            get { return _agru_key_lief_gh; }
            set { CheckPropertyChanged("agru_key_lief_gh", ref _agru_key_lief_gh, ref value); }
        }

        [DataMember]
        public short agru_key_mwkz
        {
            get { return _agru_key_mwkz; }
            set { CheckPropertyChanged("agru_key_mwkz", ref _agru_key_mwkz, ref value); }
        }

        [DataMember]
        public short agru_key_saison
        {
            get { return _agru_key_saison; }
            set { CheckPropertyChanged("agru_key_saison", ref _agru_key_saison, ref value); }
        }

        [DataMember]
        public string agru_libez
        {
            get { return _agru_libez; }
            set { CheckPropertyChanged("agru_libez", ref _agru_libez, ref value); }
        }

        [DataMember]
        public string agru_limod
        {
            get { return _agru_limod; }
            set { CheckPropertyChanged("agru_limod", ref _agru_limod, ref value); }
        }

        [DataMember]
        public byte agru_mandant
        {
            get { return _agru_mandant; }
            set { CheckPropertyChanged("agru_mandant", ref _agru_mandant, ref value); }
        }

        [DataMember]
        public int agru_matchcode
        {
            get { return _agru_matchcode; }
            set { CheckPropertyChanged("agru_matchcode", ref _agru_matchcode, ref value); }
        }

        [DataMember]
        public string agru_memo
        {
            get { return _agru_memo; }
            set { CheckPropertyChanged("agru_memo", ref _agru_memo, ref value); }
        }

        [DataMember]
        public string agru_risiko
        {
            get { return _agru_risiko; }
            set { CheckPropertyChanged("agru_risiko", ref _agru_risiko, ref value); }
        }

        /// <summary>
        /// Set together with agru_key_saison by SetzeArtikelsaison; assigning only one of them
        /// leaves the other at its previous value.
        /// </summary>
        [DataMember]
        public byte agru_sais_saison
        {
            get { return _agru_sais_saison; }
            set { CheckPropertyChanged("agru_sais_saison", ref _agru_sais_saison, ref value); }
        }

        [DataMember]
        public string agru_saisbez
        {
            get { return _agru_saisbez; }
            set { CheckPropertyChanged("agru_saisbez", ref _agru_saisbez, ref value); }
        }

        [DataMember]
        public bool agru_schaufensterartikel
        {
            get { return _agru_schaufensterartikel; }
            set { CheckPropertyChanged("agru_schaufensterartikel", ref _agru_schaufensterartikel, ref value); }
        }

        [DataMember]
        public string agru_trademark
        {
            get { return _agru_trademark; }
            set { CheckPropertyChanged("agru_trademark", ref _agru_trademark, ref value); }
        }

        [DataMember]
        public int? agru_valuta
        {
            get { return _agru_valuta; }
            set { CheckPropertyChanged("agru_valuta", ref _agru_valuta, ref value); }
        }

        [DataMember]
        public decimal? agru_vpe1
        {
            get { return _agru_vpe1; }
            set { CheckPropertyChanged("agru_vpe1", ref _agru_vpe1, ref value); }
        }

        [DataMember]
        public decimal? agru_vpe2
        {
            get { return _agru_vpe2; }
            set { CheckPropertyChanged("agru_vpe2", ref _agru_vpe2, ref value); }
        }

        [DataMember]
        public decimal? agru_vpe3
        {
            get { return _agru_vpe3; }
            set { CheckPropertyChanged("agru_vpe3", ref _agru_vpe3, ref value); }
        }

        [DataMember]
        public decimal? agru_vpe4
        {
            get { return _agru_vpe4; }
            set { CheckPropertyChanged("agru_vpe4", ref _agru_vpe4, ref value); }
        }

        [DataMember]
        public decimal? agru_vpe5
        {
            get { return _agru_vpe5; }
            set { CheckPropertyChanged("agru_vpe5", ref _agru_vpe5, ref value); }
        }

        [DataMember]
        public decimal? agru_vpe6
        {
            get { return _agru_vpe6; }
            set { CheckPropertyChanged("agru_vpe6", ref _agru_vpe6, ref value); }
        }

        [DataMember]
        public string agru_warengrp
        {
            get { return _agru_warengrp; }
            set { CheckPropertyChanged("agru_warengrp", ref _agru_warengrp, ref value); }
        }

        /// <summary>
        /// Sets the season code and the season key together.
        /// </summary>
        public void SetzeArtikelsaison(byte saison, short keySaison)
        {
            // Goes through the property, not the field, so CheckPropertyChanged runs for the
            // season code before the key is touched.
            agru_sais_saison = saison;
            // If CheckPropertyChanged throws on the first assignment, this line is not reached and
            // the key keeps its old value.
            agru_key_saison = keySaison;
        }
    }
}
