/*
 * Holds one article attribute row as a DataContract object: boolean flags, free text values and
 * nullable int keys, each in a private field behind a [DataMember] property. Every setter hands
 * its own name as a literal, the backing field and the value by ref to CheckPropertyChanged from
 * AbbildungBasis. No setter assigns its field itself, so the field changes only if that method
 * writes it. Members are declared in alphabetical order of their names, and the serialized names
 * equal the property names. On a new object, the flags read false, the strings and nullable keys
 * read null, and the two plain ints read 0.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article attribute record (attr): marketplace flags, online texts and attribute keys.
    /// </summary>
    [DataContract]
    public class Attr : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// This flag is declared first because a digit sorts before letters; its name is used
        /// exactly as written in the literal passed by its setter.
        /// </summary>
        private bool _attr_1_but;
        private bool _attr_amazon;
        /// <summary>
        /// This nullable int is not one of the attr_key_* fields; null means no value, distinct
        /// from 0.
        /// </summary>
        private int? _attr_bild_id;
        private bool _attr_check24;
        private bool _attr_ebay;
        /// <summary>
        /// This flag is stored beside the previous one; the two are independent, and setting this
        /// one true does not set the other.
        /// </summary>
        private bool _attr_ebay_plus;
        /// <summary>
        /// This is a string, not a bool, although it sits among the flags; any value is stored
        /// unchecked, null included.
        /// </summary>
        private string _attr_ek_abwicklung;
        private string _attr_eveinheit;
        /// <summary>
        /// The two flags with export in their name are separate bools; neither is derived from the
        /// other or from any field here.
        /// </summary>
        private bool _attr_export_schuhe24;
        private bool _attr_export_shopfair24;
        private string _attr_farb_bez;
        /// <summary>
        /// attr_farb_bez, attr_farb_eas and attr_farb_id share a stem but are independent strings;
        /// setting one leaves the other two as they were.
        /// </summary>
        private string _attr_farb_eas;
        private string _attr_farb_id;
        /// <summary>
        /// This class reads or uses none of its flags; they are only stored and serialized.
        /// </summary>
        private bool _attr_festpreis;
        /// <summary>
        /// This is a nullable int rather than a key field; any int is accepted, and the class
        /// defines no set of allowed values.
        /// </summary>
        private int? _attr_geschlecht;
        private string _attr_herst_artnr;
        private bool _attr_hood;
        private string _attr_katalog_bez;
        /// <summary>
        /// This is another bool flag that reads false until set; its name is used as it stands in
        /// the setter literal.
        /// </summary>
        private bool _attr_kein_etikett;
        /// <summary>
        /// This is the only non-nullable attr_key_* field, so a new object carries 0 here. It has
        /// the same stem and type as agru_key_agru in Agru and aean_key_agru in Aean.
        /// </summary>
        private int _attr_key_agru;
        /// <summary>
        /// This field and the following seventeen attr_key_* fields are nullable ints; null and 0
        /// are distinct, and nothing here checks that a key refers to an existing row.
        /// </summary>
        private int? _attr_key_anla;
        private int? _attr_key_brei;
        private int? _attr_key_einl;
        private int? _attr_key_hoch;
        private int? _attr_key_kond;
        private int? _attr_key_naen;
        private int? _attr_key_nama;
        private int? _attr_key_napl;
        private int? _attr_key_napr;
        private int? _attr_key_nave;
        private int? _attr_key_ofar;
        private int? _attr_key_okat;
        private int? _attr_key_omat;
        private int? _attr_key_serv;
        private int? _attr_key_stkz;
        private int? _attr_key_tief;
        private int? _attr_key_vart;
        private int? _attr_key_wass;
        private bool _attr_klingel;
        /// <summary>
        /// Like attr_herst_artnr, this is a free string; the class does not check its format or
        /// length.
        /// </summary>
        private string _attr_lief_artnr;
        /// <summary>
        /// attr_matr_bez and attr_matr_id follow the same bez/id name pattern as the farb and weite
        /// fields, and like them, this class does not keep them in step.
        /// </summary>
        private string _attr_matr_bez;
        private string _attr_matr_id;
        private bool _attr_mirapodo;
        /// <summary>
        /// Stored as one string; the class neither splits nor checks it.
        /// </summary>
        private string _attr_noei_eigenschaft;
        /// <summary>
        /// Reads false until set, like every bool member here.
        /// </summary>
        private bool _attr_nos_faehig;
        private string _attr_oeas;
        /// <summary>
        /// This is a text value, unlike the attr_key_o* fields, which are nullable int keys; both
        /// exist side by side without any link in this class.
        /// </summary>
        private string _attr_ofedas;
        private bool _attr_oss;
        private bool _attr_otto;
        private bool _attr_prime;
        private string _attr_prospekt;
        private bool _attr_real;
        private bool _attr_schuhe_de;
        private string _attr_selviro_lieferantenanr;
        private bool _attr_spartoo;
        private bool _attr_tamaris;
        /// <summary>
        /// This is the second plain int beside attr_key_agru: it cannot be null and reads 0 on a
        /// new object.
        /// </summary>
        private int _attr_tls;
        private string _attr_vers_vers;
        private string _attr_vland;
        private bool _attr_wasserdicht;
        private bool _attr_wechselfussbett;
        private string _attr_weite_bez;
        private string _attr_weite_id;
        private string _attr_wwsident;
        private bool _attr_yatego;
        private bool _attr_zalando;
        private bool _attr_zugabe;
        private bool _attr_zugabefaehig;

        /// <summary>
        /// Each [DataMember] carries no Name, so the contract name is the property name; changing
        /// the identifier changes what the serializer writes and reads.
        /// </summary>
        [DataMember]
        public bool attr_1_but
        {
            get { return _attr_1_but; }
            // The value is passed by ref, so CheckPropertyChanged receives the incoming value
            // together with the field it may write. The property-name literal must be changed by
            // hand if the property is renamed.
            set { CheckPropertyChanged("attr_1_but", ref _attr_1_but, ref value); }
        }

        [DataMember]
        public bool attr_amazon
        {
            get { return _attr_amazon; }
            set { CheckPropertyChanged("attr_amazon", ref _attr_amazon, ref value); }
        }

        [DataMember]
        public int? attr_bild_id
        {
            get { return _attr_bild_id; }
            // The type allows null to be assigned through this setter; no default replaces it.
            set { CheckPropertyChanged("attr_bild_id", ref _attr_bild_id, ref value); }
        }

        [DataMember]
        public bool attr_check24
        {
            get { return _attr_check24; }
            set { CheckPropertyChanged("attr_check24", ref _attr_check24, ref value); }
        }

        [DataMember]
        public bool attr_ebay
        {
            get { return _attr_ebay; }
            set { CheckPropertyChanged("attr_ebay", ref _attr_ebay, ref value); }
        }

        [DataMember]
        public bool attr_ebay_plus
        {
            get { return _attr_ebay_plus; }
            set { CheckPropertyChanged("attr_ebay_plus", ref _attr_ebay_plus, ref value); }
        }

        [DataMember]
        public string attr_ek_abwicklung
        {
            get { return _attr_ek_abwicklung; }
            // Null, empty and whitespace strings all pass unchanged to CheckPropertyChanged;
            // nothing here normalizes them.
            set { CheckPropertyChanged("attr_ek_abwicklung", ref _attr_ek_abwicklung, ref value); }
        }

        [DataMember]
        public string attr_eveinheit
        {
            get { return _attr_eveinheit; }
            set { CheckPropertyChanged("attr_eveinheit", ref _attr_eveinheit, ref value); }
        }

        [DataMember]
        public bool attr_export_schuhe24
        {
            // As in every setter here, CheckPropertyChanged receives the name as a string, so the
            // compiler does not catch a typo in that literal.
            get { return _attr_export_schuhe24; }
            set { CheckPropertyChanged("attr_export_schuhe24", ref _attr_export_schuhe24, ref value); }
        }

        [DataMember]
        public bool attr_export_shopfair24
        {
            get { return _attr_export_shopfair24; }
            set { CheckPropertyChanged("attr_export_shopfair24", ref _attr_export_shopfair24, ref value); }
        }

        [DataMember]
        public string attr_farb_bez
        {
            // Returns the stored reference, which is null on a new object.
            get { return _attr_farb_bez; }
            set { CheckPropertyChanged("attr_farb_bez", ref _attr_farb_bez, ref value); }
        }

        [DataMember]
        public string attr_farb_eas
        {
            get { return _attr_farb_eas; }
            set { CheckPropertyChanged("attr_farb_eas", ref _attr_farb_eas, ref value); }
        }

        [DataMember]
        public string attr_farb_id
        {
            get { return _attr_farb_id; }
            set { CheckPropertyChanged("attr_farb_id", ref _attr_farb_id, ref value); }
        }

        [DataMember]
        public bool attr_festpreis
        {
            get { return _attr_festpreis; }
            set { CheckPropertyChanged("attr_festpreis", ref _attr_festpreis, ref value); }
        }

        /// <summary>
        /// This value serializes as a nullable int; a null value is written as nil rather than
        /// omitted, since EmitDefaultValue is not turned off here, unlike in
        /// ArtikeldatenKennzahlen.
        /// </summary>
        [DataMember]
        public int? attr_geschlecht
        {
            get { return _attr_geschlecht; }
            set { CheckPropertyChanged("attr_geschlecht", ref _attr_geschlecht, ref value); }
        }

        [DataMember]
        public string attr_herst_artnr
        {
            get { return _attr_herst_artnr; }
            set { CheckPropertyChanged("attr_herst_artnr", ref _attr_herst_artnr, ref value); }
        }

        [DataMember]
        public bool attr_hood
        {
            get { return _attr_hood; }
            set { CheckPropertyChanged("attr_hood", ref _attr_hood, ref value); }
        }

        /// <summary>
        /// This is a free string that is null until set; the class treats it like every other text
        /// member.
        /// </summary>
        [DataMember]
        public string attr_katalog_bez
        {
            get { return _attr_katalog_bez; }
            set { CheckPropertyChanged("attr_katalog_bez", ref _attr_katalog_bez, ref value); }
        }

        [DataMember]
        public bool attr_kein_etikett
        {
            get { return _attr_kein_etikett; }
            set { CheckPropertyChanged("attr_kein_etikett", ref _attr_kein_etikett, ref value); }
        }

        [DataMember]
        public int attr_key_agru
        {
            // Because the type is non-nullable, this key can only be cleared by writing 0.
            get { return _attr_key_agru; }
            set { CheckPropertyChanged("attr_key_agru", ref _attr_key_agru, ref value); }
        }

        [DataMember]
        public int? attr_key_anla
        {
            // Null can be assigned to clear the key; the setter path is the same as for every
            // other member.
            get { return _attr_key_anla; }
            set { CheckPropertyChanged("attr_key_anla", ref _attr_key_anla, ref value); }
        }

        [DataMember]
        public int? attr_key_brei
        {
            get { return _attr_key_brei; }
            set { CheckPropertyChanged("attr_key_brei", ref _attr_key_brei, ref value); }
        }

        [DataMember]
        public int? attr_key_einl
        {
            get { return _attr_key_einl; }
            set { CheckPropertyChanged("attr_key_einl", ref _attr_key_einl, ref value); }
        }

        [DataMember]
        public int? attr_key_hoch
        {
            get { return _attr_key_hoch; }
            set { CheckPropertyChanged("attr_key_hoch", ref _attr_key_hoch, ref value); }
        }

        [DataMember]
        public int? attr_key_kond
        {
            get { return _attr_key_kond; }
            set { CheckPropertyChanged("attr_key_kond", ref _attr_key_kond, ref value); }
        }

        [DataMember]
        public int? attr_key_naen
        {
            get { return _attr_key_naen; }
            set { CheckPropertyChanged("attr_key_naen", ref _attr_key_naen, ref value); }
        }

        [DataMember]
        public int? attr_key_nama
        {
            get { return _attr_key_nama; }
            set { CheckPropertyChanged("attr_key_nama", ref _attr_key_nama, ref value); }
        }

        [DataMember]
        public int? attr_key_napl
        {
            get { return _attr_key_napl; }
            set { CheckPropertyChanged("attr_key_napl", ref _attr_key_napl, ref value); }
        }

        [DataMember]
        public int? attr_key_napr
        {
            get { return _attr_key_napr; }
            set { CheckPropertyChanged("attr_key_napr", ref _attr_key_napr, ref value); }
        }

        [DataMember]
        public int? attr_key_nave
        {
            get { return _attr_key_nave; }
            set { CheckPropertyChanged("attr_key_nave", ref _attr_key_nave, ref value); }
        }

        [DataMember]
        public int? attr_key_ofar
        {
            get { return _attr_key_ofar; }
            set { CheckPropertyChanged("attr_key_ofar", ref _attr_key_ofar, ref value); }
        }

        [DataMember]
        public int? attr_key_okat
        {
            get { return _attr_key_okat; }
            set { CheckPropertyChanged("attr_key_okat", ref _attr_key_okat, ref value); }
        }

        [DataMember]
        public int? attr_key_omat
        {
            get { return _attr_key_omat; }
            set { CheckPropertyChanged("attr_key_omat", ref _attr_key_omat, ref value); }
        }

        [DataMember]
        public int? attr_key_serv
        {
            get { return _attr_key_serv; }
            set { CheckPropertyChanged("attr_key_serv", ref _attr_key_serv, ref value); }
        }

        [DataMember]
        public int? attr_key_stkz
        {
            get { return _attr_key_stkz; }
            set { CheckPropertyChanged("attr_key_stkz", ref _attr_key_stkz, ref value); }
        }

        [DataMember]
        public int? attr_key_tief
        {
            get { return _attr_key_tief; }
            set { CheckPropertyChanged("attr_key_tief", ref _attr_key_tief, ref value); }
        }

        [DataMember]
        public int? attr_key_vart
        {
            get { return _attr_key_vart; }
            set { CheckPropertyChanged("attr_key_vart", ref _attr_key_vart, ref value); }
        }

        [DataMember]
        public int? attr_key_wass
        {
            // Returns the stored int? as it is, null included; callers reading .Value must test
            // HasValue first, or a null key throws.
            get { return _attr_key_wass; }
            set { CheckPropertyChanged("attr_key_wass", ref _attr_key_wass, ref value); }
        }

        [DataMember]
        public bool attr_klingel
        {
            get { return _attr_klingel; }
            set { CheckPropertyChanged("attr_klingel", ref _attr_klingel, ref value); }
        }

        [DataMember]
        public string attr_lief_artnr
        {
            get { return _attr_lief_artnr; }
            set { CheckPropertyChanged("attr_lief_artnr", ref _attr_lief_artnr, ref value); }
        }

        [DataMember]
        public string attr_matr_bez
        {
            get { return _attr_matr_bez; }
            set { CheckPropertyChanged("attr_matr_bez", ref _attr_matr_bez, ref value); }
        }

        [DataMember]
        public string attr_matr_id
        {
            get { return _attr_matr_id; }
            set { CheckPropertyChanged("attr_matr_id", ref _attr_matr_id, ref value); }
        }

        [DataMember]
        public bool attr_mirapodo
        {
            get { return _attr_mirapodo; }
            set { CheckPropertyChanged("attr_mirapodo", ref _attr_mirapodo, ref value); }
        }

        [DataMember]
        public string attr_noei_eigenschaft
        {
            get { return _attr_noei_eigenschaft; }
            set { CheckPropertyChanged("attr_noei_eigenschaft", ref _attr_noei_eigenschaft, ref value); }
        }

        [DataMember]
        public bool attr_nos_faehig
        {
            get { return _attr_nos_faehig; }
            set { CheckPropertyChanged("attr_nos_faehig", ref _attr_nos_faehig, ref value); }
        }

        [DataMember]
        public string attr_oeas
        {
            get { return _attr_oeas; }
            set { CheckPropertyChanged("attr_oeas", ref _attr_oeas, ref value); }
        }

        [DataMember]
        public string attr_ofedas
        {
            get { return _attr_ofedas; }
            set { CheckPropertyChanged("attr_ofedas", ref _attr_ofedas, ref value); }
        }

        [DataMember]
        public bool attr_oss
        {
            get { return _attr_oss; }
            set { CheckPropertyChanged("attr_oss", ref _attr_oss, ref value); }
        }

        [DataMember]
        public bool attr_otto
        {
            get { return _attr_otto; }
            set { CheckPropertyChanged("attr_otto", ref _attr_otto, ref value); }
        }

        [DataMember]
        public bool attr_prime
        {
            get { return _attr_prime; }
            set { CheckPropertyChanged("attr_prime", ref _attr_prime, ref value); }
        }

        [DataMember]
        public string attr_prospekt
        {
            get { return _attr_prospekt; }
            set { CheckPropertyChanged("attr_prospekt", ref _attr_prospekt, ref value); }
        }

        [DataMember]
        public bool attr_real
        {
            get { return _attr_real; }
            set { CheckPropertyChanged("attr_real", ref _attr_real, ref value); }
        }

        [DataMember]
        public bool attr_schuhe_de
        {
            get { return _attr_schuhe_de; }
            set { CheckPropertyChanged("attr_schuhe_de", ref _attr_schuhe_de, ref value); }
        }

        [DataMember]
        public string attr_selviro_lieferantenanr
        {
            get { return _attr_selviro_lieferantenanr; }
            set { CheckPropertyChanged("attr_selviro_lieferantenanr", ref _attr_selviro_lieferantenanr, ref value); }
        }

        [DataMember]
        public bool attr_spartoo
        {
            get { return _attr_spartoo; }
            set { CheckPropertyChanged("attr_spartoo", ref _attr_spartoo, ref value); }
        }

        [DataMember]
        public bool attr_tamaris
        {
            get { return _attr_tamaris; }
            set { CheckPropertyChanged("attr_tamaris", ref _attr_tamaris, ref value); }
        }

        [DataMember]
        public int attr_tls
        {
            // Reads 0 both for an object that was never given a value and after an explicit 0.
            get { return _attr_tls; }
            set { CheckPropertyChanged("attr_tls", ref _attr_tls, ref value); }
        }

        [DataMember]
        public string attr_vers_vers
        {
            // This is a free string, stored exactly as given.
            get { return _attr_vers_vers; }
            set { CheckPropertyChanged("attr_vers_vers", ref _attr_vers_vers, ref value); }
        }

        /// <summary>
        /// Held as a string; no code list or length rule is applied here.
        /// </summary>
        [DataMember]
        public string attr_vland
        {
            get { return _attr_vland; }
            set { CheckPropertyChanged("attr_vland", ref _attr_vland, ref value); }
        }

        [DataMember]
        public bool attr_wasserdicht
        {
            get { return _attr_wasserdicht; }
            set { CheckPropertyChanged("attr_wasserdicht", ref _attr_wasserdicht, ref value); }
        }

        [DataMember]
        public bool attr_wechselfussbett
        {
            get { return _attr_wechselfussbett; }
            set { CheckPropertyChanged("attr_wechselfussbett", ref _attr_wechselfussbett, ref value); }
        }

        [DataMember]
        public string attr_weite_bez
        {
            get { return _attr_weite_bez; }
            set { CheckPropertyChanged("attr_weite_bez", ref _attr_weite_bez, ref value); }
        }

        /// <summary>
        /// The weite id and bez, like the farb and matr pairs, can disagree, since each setter
        /// writes only its own field.
        /// </summary>
        [DataMember]
        public string attr_weite_id
        {
            get { return _attr_weite_id; }
            set { CheckPropertyChanged("attr_weite_id", ref _attr_weite_id, ref value); }
        }

        /// <summary>
        /// This is a string, so leading zeros or letters survive unchanged; no numeric conversion
        /// happens in this class.
        /// </summary>
        [DataMember]
        public string attr_wwsident
        {
            get { return _attr_wwsident; }
            set { CheckPropertyChanged("attr_wwsident", ref _attr_wwsident, ref value); }
        }

        [DataMember]
        public bool attr_yatego
        {
            get { return _attr_yatego; }
            set { CheckPropertyChanged("attr_yatego", ref _attr_yatego, ref value); }
        }

        [DataMember]
        public bool attr_zalando
        {
            get { return _attr_zalando; }
            set { CheckPropertyChanged("attr_zalando", ref _attr_zalando, ref value); }
        }

        /// <summary>
        /// attr_zugabe and attr_zugabefaehig are two independent flags; setting one does not change
        /// the other, so this class enforces no rule linking them.
        /// </summary>
        [DataMember]
        public bool attr_zugabe
        {
            get { return _attr_zugabe; }
            set { CheckPropertyChanged("attr_zugabe", ref _attr_zugabe, ref value); }
        }

        [DataMember]
        public bool attr_zugabefaehig
        {
            // This is the last member in alphabetical order; new members placed by name keep the
            // sorted layout.
            get { return _attr_zugabefaehig; }
            set { CheckPropertyChanged("attr_zugabefaehig", ref _attr_zugabefaehig, ref value); }
        }
    }
}
