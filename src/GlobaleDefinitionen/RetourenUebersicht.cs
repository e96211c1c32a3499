/*
 * Holds one returned or complained article position for display in an overview, as a serializable
 * data contract whose properties report changes through the base class. Each private field sits
 * behind a property whose setter hands the property name, the field by reference and the new value
 * to CheckPropertyChanged. A few setters also announce a derived property (FormatierteArtikelNr,
 * GesamtEkNetto), and OnPropertyChangedFuerLookupFelder announces the date-only views when their
 * raw timestamps are reported as changed. Read-only members turn raw values into display values:
 * resource texts for return and answer type, dates without time, null for unset dates, purchase
 * totals and days since the last edit. Equals and GetHashCode take in the same set of fields and
 * auto-properties, so two instances are equal only when all stored data matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Only members marked DataMember take part in the data contract, so rvwp_retoure,
    /// rvwp_reklamation, Mandant and all computed display properties are left out of the serialized
    /// form. IEquatable routes typed comparisons to the value-based Equals further down instead of
    /// reference identity.
    /// </summary>
    [DataContract]
    public class RetourenUebersicht : AbbildungBasis, IKundenAdresse, IEquatable<RetourenUebersicht>
    {
        #region Felder

        /// <summary>
        /// Customer-side status code; SetzeKundenStatus writes it through its property and then
        /// also announces StatusTextKunde.
        /// </summary>
        private Int32 _rvwp_status_kunde;
        private Int32 _rvwp_key_rvwp;
        private Int32 _agru_key_agru;
        private Byte _aaus_key_aaus;
        private String _rvwp_retourennummer;
        private String _rvwp_retourennummer_kasse;
        private Int32 _rvwp_retouren_posnr;
        private String _aaus_bild_name;
        /// <summary>
        /// Raw creation timestamp including the time of day; Anlagedatum exposes only its date
        /// part.
        /// </summary>
        private DateTime _rvwp_anlagedatum;
        private Int32 _rvwp_key_lief;
        private String _LieferantKurz;
        private String _HerstellerKurz;
        private String _Grund;
        private String _Erledigung;
        private String _Wo;
        private String _agru_anr;
        private String _grps_groesse;
        private String _aaus_lianr;
        private String _agru_libez;
        private String _farb_bez;
        private String _sais_bez;
        private String _weit_bez;
        /// <summary>
        /// DateTime.MinValue, the value of a field that was never assigned, stands for "not
        /// completed": Erledigungsdatum turns it into null.
        /// </summary>
        private DateTime _rvwp_erledigungsdatum;
        private String _aaus_OrderNr;
        /// <summary>
        /// Return type code: Retourenarttext maps 0 to the customer-return text and every other
        /// value to the warehouse-return text.
        /// </summary>
        private Int16 _rvwp_retourenart;
        /// <summary>
        /// Nullable key; both null and a value are valid, and Equals treats two nulls as equal.
        /// </summary>
        private Nullable<Int32> _rvwp_key_rvwp_ursprung;
        private String _kdap_name;
        private String _pers_kurz;
        private String _rvwp_bemerkung;
        private String _FilialeVerkauf;
        /// <summary>
        /// Quantity; multiplied with the unit purchase price in the next field to give
        /// GesamtEkNetto.
        /// </summary>
        private Int32 _rvwp_menge;
        private Decimal _rvwp_ek_netto;
        private Decimal _rvwp_vk_ist_brutto;
        private Boolean _rvwp_kunde_hat_ersatz;
        private Decimal _rvwp_reparatur;
        private String _rekl_bez;
        private String _reer_bez;
        private Boolean _rvwp_bestand_reduzieren;
        private String _benu_login;
        /// <summary>
        /// Last-change timestamp; feeds Editdat and the day count in faellig.
        /// </summary>
        private DateTime _rvwp_editdat;
        private String _adre_email;
        private String _adre_telefon;
        /// <summary>
        /// Supplier-side status code; the value 9 makes faellig report 0 days.
        /// </summary>
        private Byte _rvwp_status_lieferant;
        private Boolean _rvwp_vertrauenslimit;
        private String _lief_retouren_konditionen;
        private Decimal _rvwp_sonstiges1;
        private Decimal _rvwp_sonstiges2;
        private Boolean _rvwp_kunde_informiert;
        private Nullable<DateTime> _rvwp_kund_benachrichtigt_am;
        private Decimal _rvwp_gutschriftswert;
        private Decimal _rvwp_versandkosten;
        /// <summary>
        /// Nullable answer timestamp; Antwortdatum passes null through and trims a value to its
        /// date.
        /// </summary>
        private Nullable<DateTime> _rvwp_antwort_datum;
        private String _filialeBestandsverschiebung;
        private Boolean _rvwp_bestand_gebucht;
        private String _rvwp_bonnr;
        private DateTime _rvwp_we_datum;
        private String _rvwp_lieferscheinnummer;
        /// <summary>
        /// Exposed through the property guts_nummer, whose name differs from this field.
        /// </summary>
        private String _GutsNummer;
        /// <summary>
        /// Answer type code; Antwortarttext maps 0, 1 and 2 to resource texts and null or any other
        /// value to an empty string.
        /// </summary>
        private Nullable<Byte> _rvwp_antwortart;
        private Decimal _rvwp_gutscheinwert;
        private Nullable<DateTime> _rvwp_kunde_veroeffentlicht_am;

        /// <summary>
        /// Two independent flags with no rule tying them together, so both, one or neither may be
        /// true; their properties lack DataMember but they still count in Equals and GetHashCode.
        /// </summary>
        private Boolean _rvwp_retoure;
        private Boolean _rvwp_reklamation;
        private String _Veroeffentlicher;
        /// <summary>
        /// Publication timestamp; Veroeffentlicht returns only its date part.
        /// </summary>
        private DateTime _Veroeffentlichungsdatum;
        #endregion


        #region Properties

        /// <summary>
        /// Plain auto-property with no notification of its own and no link to the status code;
        /// SetzeKundenStatus announces it after changing the code, and it is compared in Equals
        /// like the stored fields.
        /// </summary>
        [DataMember]
        public String StatusTextKunde { get; set; }

        /// <summary>
        /// Same arrangement as StatusTextKunde, announced by SetzeLieferantenStatus.
        /// </summary>
        [DataMember]
        public String StatusTextLieferant { get; set; }



        #endregion


        #region Methoden

        /// <summary>
        /// Setzt den neuen Kundenstatus und erzeugt das RaisePropertyChanged für die neue Eigenschaft.
        /// </summary>
        /// <param name="status">Der Status des Kunden.</param>
        public void SetzeKundenStatus( Int32 status )
        {
            // Assigns through the property so the setter's CheckPropertyChanged handling applies,
            // then announces the text property so bound views re-read StatusTextKunde, which is
            // stored separately and not computed from the code here.
            rvwp_status_kunde = status;
            this.OnPropertyChanged( () => this.StatusTextKunde );
        }

        /// <summary>
        /// Setzt den neuen Lieferantenstatus und erzeugt das RaisePropertyChanged für die neue Eigenschaft.
        /// </summary>
        /// <param name="status">Der Status des Lieferanten.</param>
        public void SetzeLieferantenStatus( Byte status )
        {
            // The parameter is a Byte to match the supplier status field, whereas the customer
            // status is an Int32.
            rvwp_status_lieferant = status;
            this.OnPropertyChanged( () => this.StatusTextLieferant );
        }

        /// <summary>
        /// Writes the edit timestamp through its setter and then announces Editdat, the date-only
        /// view; OnPropertyChangedFuerLookupFelder also announces Editdat whenever rvwp_editdat is
        /// reported as changed.
        /// </summary>
        public void SetzeZuletztGeandert( DateTime datum )
        {
            rvwp_editdat = datum;
            this.OnPropertyChanged( () => this.Editdat );
        }

        #endregion


        /// <summary>
        /// Computed on every read from the shared resource table and not serialized, so the text
        /// follows whatever that table holds under the key at read time.
        /// </summary>
        public String Retourenarttext
        {
            get
            {
                // Only exactly 0 selects the customer-return key; 1, -1 or any other Int16 falls
                // through to the warehouse-return key.
                if ( rvwp_retourenart == 0 )
                {
                    return ElvoNex.Resourcen.StaticsResourcen.Resourcen[ "KundenRetoure" ];
                }
                return ElvoNex.Resourcen.StaticsResourcen.Resourcen[ "LagerRetoure" ];
            }
        }

        #region PropertyChanged PropertyChanged-Methoden

        /// <summary>
        /// This and the properties below share one pattern: the getter returns the backing field
        /// and the setter passes the property name as a string literal to CheckPropertyChanged. The
        /// compiler does not check that literal, so renaming a property means updating it by hand;
        /// other calls in this class use lambda expressions instead.
        /// </summary>
        [DataMember]
        public Int32 rvwp_status_kunde
        {
            get { return this._rvwp_status_kunde; }
            set { CheckPropertyChanged( "rvwp_status_kunde", ref this._rvwp_status_kunde, ref value ); }
        }

        [DataMember]
        public Int32 rvwp_key_rvwp
        {
            get { return this._rvwp_key_rvwp; }
            set { CheckPropertyChanged( "rvwp_key_rvwp", ref this._rvwp_key_rvwp, ref value ); }
        }

        [DataMember]
        public Int32 agru_key_agru
        {
            get { return this._agru_key_agru; }
            set { CheckPropertyChanged( "agru_key_agru", ref this._agru_key_agru, ref value ); }
        }

        /// <summary>
        /// Byte-sized key, so only values 0 to 255 fit; Equals compares it with == and GetHashCode
        /// uses Byte.GetHashCode.
        /// </summary>
        [DataMember]
        public Byte aaus_key_aaus
        {
            get { return this._aaus_key_aaus; }
            set { CheckPropertyChanged( "aaus_key_aaus", ref this._aaus_key_aaus, ref value ); }
        }

        [DataMember]
        public String rvwp_retourennummer
        {
            get { return this._rvwp_retourennummer; }
            set { CheckPropertyChanged( "rvwp_retourennummer", ref this._rvwp_retourennummer, ref value ); }
        }

        [DataMember]
        public String rvwp_retourennummer_kasse
        {
            get { return this._rvwp_retourennummer_kasse; }
            set { CheckPropertyChanged( "rvwp_retourennummer_kasse", ref this._rvwp_retourennummer_kasse, ref value ); }
        }

        [DataMember]
        public Int32 rvwp_retouren_posnr
        {
            get { return this._rvwp_retouren_posnr; }
            set { CheckPropertyChanged( "rvwp_retouren_posnr", ref this._rvwp_retouren_posnr, ref value ); }
        }

        [DataMember]
        public String aaus_bild_name
        {
            get { return this._aaus_bild_name; }
            set { CheckPropertyChanged( "aaus_bild_name", ref this._aaus_bild_name, ref value ); }
        }

        /// <summary>
        /// Date part of rvwp_anlagedatum with the time set to midnight, e.g. a timestamp at 14:30
        /// becomes 00:00 of the same day. It is announced from OnPropertyChangedFuerLookupFelder,
        /// since the raw setter only calls CheckPropertyChanged.
        /// </summary>
        public DateTime Anlagedatum
        {
            get { return this.rvwp_anlagedatum.Date; }
        }

        [DataMember]
        public DateTime rvwp_anlagedatum
        {
            get { return this._rvwp_anlagedatum; }
            set { CheckPropertyChanged( "rvwp_anlagedatum", ref this._rvwp_anlagedatum, ref value ); }
        }

        [DataMember]
        public Int32 rvwp_key_lief
        {
            get { return this._rvwp_key_lief; }
            set { CheckPropertyChanged( "rvwp_key_lief", ref this._rvwp_key_lief, ref value ); }
        }

        /// <summary>
        /// Supplier short name; also printed by ToString.
        /// </summary>
        [DataMember]
        public String LieferantKurz
        {
            get { return this._LieferantKurz; }
            set { CheckPropertyChanged( "LieferantKurz", ref this._LieferantKurz, ref value ); }
        }

        [DataMember]
        public String HerstellerKurz
        {
            get { return this._HerstellerKurz; }
            set { CheckPropertyChanged( "HerstellerKurz", ref this._HerstellerKurz, ref value ); }
        }

        [DataMember]
        public String Grund
        {
            get { return this._Grund; }
            set { CheckPropertyChanged( "Grund", ref this._Grund, ref value ); }
        }

        [DataMember]
        public String Erledigung
        {
            get { return this._Erledigung; }
            set { CheckPropertyChanged( "Erledigung", ref this._Erledigung, ref value ); }
        }

        [DataMember]
        public String Wo
        {
            get { return this._Wo; }
            set { CheckPropertyChanged( "Wo", ref this._Wo, ref value ); }
        }

        /// <summary>
        /// Liefert die formatierte Artikelnummer, die mit führenden 0er aufgefüllt ist.
        /// </summary>
        public String FormatierteArtikelNr
        {
            // Formats the raw backing field through the FormatiereArtikelnummer extension on every
            // read; nothing is cached, so the result always reflects the current agru_anr.
            get { return this._agru_anr.FormatiereArtikelnummer(); }
        }


        /// <summary>
        /// Raw article number; ToString prints it unformatted, while FormatierteArtikelNr derives
        /// the padded form from it.
        /// </summary>
        [DataMember]
        public String agru_anr
        {
            get { return this._agru_anr; }
            set
            {
                CheckPropertyChanged( "agru_anr", ref this._agru_anr, ref value );
                // Runs after CheckPropertyChanged so listeners re-reading FormatierteArtikelNr see
                // the new raw number; the call is made on every assignment, whatever
                // CheckPropertyChanged did.
                this.OnPropertyChanged( () => this.FormatierteArtikelNr );
            }
        }

        [DataMember]
        public String grps_groesse
        {
            get { return this._grps_groesse; }
            set { CheckPropertyChanged( "grps_groesse", ref this._grps_groesse, ref value ); }
        }

        [DataMember]
        public String aaus_lianr
        {
            get { return this._aaus_lianr; }
            set { CheckPropertyChanged( "aaus_lianr", ref this._aaus_lianr, ref value ); }
        }

        [DataMember]
        public String agru_libez
        {
            get { return this._agru_libez; }
            set { CheckPropertyChanged( "agru_libez", ref this._agru_libez, ref value ); }
        }

        [DataMember]
        public String farb_bez
        {
            get { return this._farb_bez; }
            set { CheckPropertyChanged( "farb_bez", ref this._farb_bez, ref value ); }
        }

        [DataMember]
        public String sais_bez
        {
            get { return this._sais_bez; }
            set { CheckPropertyChanged( "sais_bez", ref this._sais_bez, ref value ); }
        }

        [DataMember]
        public String weit_bez
        {
            get { return this._weit_bez; }
            set { CheckPropertyChanged( "weit_bez", ref this._weit_bez, ref value ); }
        }

        public DateTime? Erledigungsdatum
        {
            get
            {
                // An unassigned field (DateTime.MinValue) yields null; any other value yields its
                // date part, e.g. 17:00 on some day becomes midnight of that day.
                if ( this._rvwp_erledigungsdatum != DateTime.MinValue )
                {
                    return this._rvwp_erledigungsdatum.Date;
                }
                return null;
            }
        }

        /// <summary>
        /// Raw completion timestamp; leave DateTime.MinValue for "not completed", because
        /// Erledigungsdatum relies on exactly that value.
        /// </summary>
        [DataMember]
        public DateTime rvwp_erledigungsdatum
        {
            get { return this._rvwp_erledigungsdatum; }
            set { CheckPropertyChanged( "rvwp_erledigungsdatum", ref this._rvwp_erledigungsdatum, ref value ); }
        }

        [DataMember]
        public String aaus_OrderNr
        {
            get { return this._aaus_OrderNr; }
            set { CheckPropertyChanged( "aaus_OrderNr", ref this._aaus_OrderNr, ref value ); }
        }

        /// <summary>
        /// Int16 code read by Retourenarttext, where only 0 has its own text.
        /// </summary>
        [DataMember]
        public Int16 rvwp_retourenart
        {
            get { return this._rvwp_retourenart; }
            set { CheckPropertyChanged( "rvwp_retourenart", ref this._rvwp_retourenart, ref value ); }
        }

        /// <summary>
        /// Nullable setter follows the same CheckPropertyChanged pattern; null and a key are both
        /// accepted.
        /// </summary>
        [DataMember]
        public Nullable<Int32> rvwp_key_rvwp_ursprung
        {
            get { return this._rvwp_key_rvwp_ursprung; }
            set { CheckPropertyChanged( "rvwp_key_rvwp_ursprung", ref this._rvwp_key_rvwp_ursprung, ref value ); }
        }

        /// <summary>
        /// Excluded from serialization and computed by Get() on every read; it has no setter and is
        /// not compared in Equals or hashed.
        /// </summary>
        [IgnoreDataMember]
        public String kund_kurz
        {
            get { return this.Get(); }
        }

        /// <summary>
        /// Plain auto-properties begin here: no backing field and no CheckPropertyChanged call, so
        /// assigning them reports no change, yet all of them are compared in Equals and hashed in
        /// GetHashCode.
        /// </summary>
        [DataMember]
        public Decimal kund_kund { get; set; }

        /// <summary>
        /// Nullable key compared with the lifted == operator in Equals, so null equals null and
        /// null never equals a value.
        /// </summary>
        [DataMember]
        public Nullable<Int32> rvwp_key_kund { get; set; }

        [DataMember]
        public String adre_firma { get; set; }

        [DataMember]
        public String adre_firma2 { get; set; }

        [DataMember]
        public String adre_name1 { get; set; }

        [DataMember]
        public String adre_name2 { get; set; }

        /// <summary>
        /// From here on the properties return to the backing-field pattern with
        /// CheckPropertyChanged.
        /// </summary>
        [DataMember]
        public String kdap_name
        {
            get { return this._kdap_name; }
            set { CheckPropertyChanged( "kdap_name", ref this._kdap_name, ref value ); }
        }

        [DataMember]
        public String pers_kurz
        {
            get { return this._pers_kurz; }
            set { CheckPropertyChanged( "pers_kurz", ref this._pers_kurz, ref value ); }
        }

        [DataMember]
        public String rvwp_bemerkung
        {
            get { return this._rvwp_bemerkung; }
            set { CheckPropertyChanged( "rvwp_bemerkung", ref this._rvwp_bemerkung, ref value ); }
        }

        [DataMember]
        public String FilialeVerkauf
        {
            get { return this._FilialeVerkauf; }
            set { CheckPropertyChanged( "FilialeVerkauf", ref this._FilialeVerkauf, ref value ); }
        }

        /// <summary>
        /// Quantity; changing it also announces GesamtEkNetto, which multiplies it with
        /// rvwp_ek_netto.
        /// </summary>
        [DataMember]
        public Int32 rvwp_menge
        {
            get { return this._rvwp_menge; }
            set
            {
                CheckPropertyChanged( "rvwp_menge", ref this._rvwp_menge, ref value );
                // Unconditional, so GesamtEkNetto is announced on every assignment, even when the
                // quantity was set to its current value.
                this.OnPropertyChanged( () => this.GesamtEkNetto );
            }
        }

        /// <summary>
        /// Unit purchase price; its setter announces GesamtEkNetto the same way as the quantity
        /// setter.
        /// </summary>
        [DataMember]
        public Decimal rvwp_ek_netto
        {
            get { return this._rvwp_ek_netto; }
            set
            {
                CheckPropertyChanged( "rvwp_ek_netto", ref this._rvwp_ek_netto, ref value );
                this.OnPropertyChanged( () => this.GesamtEkNetto );
            }
        }

        [DataMember]
        public Decimal rvwp_vk_ist_brutto
        {
            get { return this._rvwp_vk_ist_brutto; }
            set { CheckPropertyChanged( "rvwp_vk_ist_brutto", ref this._rvwp_vk_ist_brutto, ref value ); }
        }

        [DataMember]
        public Boolean rvwp_kunde_hat_ersatz
        {
            get { return this._rvwp_kunde_hat_ersatz; }
            set { CheckPropertyChanged( "rvwp_kunde_hat_ersatz", ref this._rvwp_kunde_hat_ersatz, ref value ); }
        }

        /// <summary>
        /// Repair cost, one of the addends of Retourenwert.
        /// </summary>
        [DataMember]
        public Decimal rvwp_reparatur
        {
            get { return this._rvwp_reparatur; }
            set { CheckPropertyChanged( "rvwp_reparatur", ref this._rvwp_reparatur, ref value ); }
        }

        [DataMember]
        public String rekl_bez
        {
            get { return this._rekl_bez; }
            set { CheckPropertyChanged( "rekl_bez", ref this._rekl_bez, ref value ); }
        }

        [DataMember]
        public String reer_bez
        {
            get { return this._reer_bez; }
            set { CheckPropertyChanged( "reer_bez", ref this._reer_bez, ref value ); }
        }

        [DataMember]
        public Boolean rvwp_bestand_reduzieren
        {
            get { return this._rvwp_bestand_reduzieren; }
            set { CheckPropertyChanged( "rvwp_bestand_reduzieren", ref this._rvwp_bestand_reduzieren, ref value ); }
        }

        [DataMember]
        public String benu_login
        {
            get { return this._benu_login; }
            set { CheckPropertyChanged( "benu_login", ref this._benu_login, ref value ); }
        }

        /// <summary>
        /// Date part of rvwp_editdat; announced by SetzeZuletztGeandert and by
        /// OnPropertyChangedFuerLookupFelder.
        /// </summary>
        public DateTime Editdat
        {
            get { return this._rvwp_editdat.Date; }
        }

        [DataMember]
        public DateTime rvwp_editdat
        {
            get { return this._rvwp_editdat; }
            set { CheckPropertyChanged( "rvwp_editdat", ref this._rvwp_editdat, ref value ); }
        }

        [DataMember]
        public String adre_email
        {
            get { return this._adre_email; }
            set { CheckPropertyChanged( "adre_email", ref this._adre_email, ref value ); }
        }

        [DataMember]
        public String adre_telefon
        {
            get { return this._adre_telefon; }
            set { CheckPropertyChanged( "adre_telefon", ref this._adre_telefon, ref value ); }
        }

        /// <summary>
        /// Byte status code; faellig treats 9 specially and returns 0 for it.
        /// </summary>
        [DataMember]
        public Byte rvwp_status_lieferant
        {
            get { return this._rvwp_status_lieferant; }
            set { CheckPropertyChanged( "rvwp_status_lieferant", ref this._rvwp_status_lieferant, ref value ); }
        }

        [DataMember]
        public Boolean rvwp_vertrauenslimit
        {
            get { return this._rvwp_vertrauenslimit; }
            set { CheckPropertyChanged( "rvwp_vertrauenslimit", ref this._rvwp_vertrauenslimit, ref value ); }
        }

        [DataMember]
        public String lief_retouren_konditionen
        {
            get { return this._lief_retouren_konditionen; }
            set { CheckPropertyChanged( "lief_retouren_konditionen", ref this._lief_retouren_konditionen, ref value ); }
        }

        /// <summary>
        /// Both extra amounts, this one and rvwp_sonstiges2, are added into Retourenwert.
        /// </summary>
        [DataMember]
        public Decimal rvwp_sonstiges1
        {
            get { return this._rvwp_sonstiges1; }
            set { CheckPropertyChanged( "rvwp_sonstiges1", ref this._rvwp_sonstiges1, ref value ); }
        }

        [DataMember]
        public Decimal rvwp_sonstiges2
        {
            get { return this._rvwp_sonstiges2; }
            set { CheckPropertyChanged( "rvwp_sonstiges2", ref this._rvwp_sonstiges2, ref value ); }
        }

        [DataMember]
        public Boolean rvwp_kunde_informiert
        {
            get { return this._rvwp_kunde_informiert; }
            set { CheckPropertyChanged( "rvwp_kunde_informiert", ref this._rvwp_kunde_informiert, ref value ); }
        }

        [DataMember]
        public Nullable<DateTime> rvwp_kund_benachrichtigt_am
        {
            get { return this._rvwp_kund_benachrichtigt_am; }
            set { CheckPropertyChanged( "rvwp_kund_benachrichtigt_am", ref this._rvwp_kund_benachrichtigt_am, ref value ); }
        }

        [DataMember]
        public Decimal rvwp_gutschriftswert
        {
            get { return this._rvwp_gutschriftswert; }
            set { CheckPropertyChanged( "rvwp_gutschriftswert", ref this._rvwp_gutschriftswert, ref value ); }
        }

        /// <summary>
        /// Shipping cost, the last addend of Retourenwert.
        /// </summary>
        [DataMember]
        public Decimal rvwp_versandkosten
        {
            get { return this._rvwp_versandkosten; }
            set { CheckPropertyChanged( "rvwp_versandkosten", ref this._rvwp_versandkosten, ref value ); }
        }

        public DateTime? Antwortdatum
        {
            get
            {
                // A stored value is trimmed to its date; null is returned unchanged, so the
                // property stays null until an answer date exists.
                if (this._rvwp_antwort_datum.HasValue)
                {
                    return this._rvwp_antwort_datum.Value.Date;
                }
                return this._rvwp_antwort_datum;
            }
        }

        /// <summary>
        /// Raw answer timestamp with time; the date-only Antwortdatum is announced from
        /// OnPropertyChangedFuerLookupFelder when this changes.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> rvwp_antwort_datum
        {
            get { return this._rvwp_antwort_datum; }
            set { CheckPropertyChanged( "rvwp_antwort_datum", ref this._rvwp_antwort_datum, ref value ); }
        }

        [DataMember]
        public String filialeBestandsverschiebung
        {
            get { return this._filialeBestandsverschiebung; }
            set { CheckPropertyChanged( "filialeBestandsverschiebung", ref this._filialeBestandsverschiebung, ref value ); }
        }

        [DataMember]
        public Boolean rvwp_bestand_gebucht
        {
            get { return this._rvwp_bestand_gebucht; }
            set { CheckPropertyChanged( "rvwp_bestand_gebucht", ref this._rvwp_bestand_gebucht, ref value ); }
        }

        [DataMember]
        public String rvwp_bonnr
        {
            get { return this._rvwp_bonnr; }
            set { CheckPropertyChanged( "rvwp_bonnr", ref this._rvwp_bonnr, ref value ); }
        }

        [DataMember]
        public DateTime rvwp_we_datum
        {
            get { return this._rvwp_we_datum; }
            set { CheckPropertyChanged( "rvwp_we_datum", ref this._rvwp_we_datum, ref value ); }
        }

        [DataMember]
        public String rvwp_lieferscheinnummer
        {
            get { return this._rvwp_lieferscheinnummer; }
            set { CheckPropertyChanged( "rvwp_lieferscheinnummer", ref this._rvwp_lieferscheinnummer, ref value ); }
        }

        /// <summary>
        /// The literal passed to CheckPropertyChanged matches this property name, not the backing
        /// field _GutsNummer.
        /// </summary>
        [DataMember]
        public String guts_nummer
        {
            get { return this._GutsNummer; }
            set { CheckPropertyChanged( "guts_nummer", ref this._GutsNummer, ref value ); }
        }

        [DataMember]
        public Nullable<Byte> rvwp_antwortart
        {
            get { return this._rvwp_antwortart; }
            set { CheckPropertyChanged( "rvwp_antwortart", ref this._rvwp_antwortart, ref value ); }
        }

        /// <summary>
        /// Computed on each read by _ErmittleAntwortsarttext and not serialized.
        /// </summary>
        public String Antwortarttext
        {
            get { return this._ErmittleAntwortsarttext(); }
        }

        /// <summary>
        /// Null gives String.Empty; 0, 1 and 2 give the accepted, rejected and replacement-article
        /// texts; any other byte, e.g. 3 or 255, leaves the switch and also gets String.Empty.
        /// </summary>
        private String _ErmittleAntwortsarttext()
        {
            if ( this.rvwp_antwortart != null )
            {
                // The null check above means GetValueOrDefault always returns the stored byte
                // here; without that check a null would become 0 and show the accepted text.
                switch ( this.rvwp_antwortart.GetValueOrDefault() )
                {
                    case 0:
                        return ElvoNex.Resourcen.StaticsResourcen.Resourcen["Akzeptiert"];
                    case 1:
                        return ElvoNex.Resourcen.StaticsResourcen.Resourcen["Abgelehnt"];
                    case 2:
                        return ElvoNex.Resourcen.StaticsResourcen.Resourcen["Ersatzartikel"];
                }
            }
            return String.Empty;
        }

        [DataMember]
        public Decimal rvwp_gutscheinwert
        {
            get { return this._rvwp_gutscheinwert; }
            set { CheckPropertyChanged( "rvwp_gutscheinwert", ref this._rvwp_gutscheinwert, ref value ); }
        }

        [DataMember]
        public Nullable<DateTime> rvwp_kunde_veroeffentlicht_am
        {
            get { return this._rvwp_kunde_veroeffentlicht_am; }
            set { CheckPropertyChanged( "rvwp_kunde_veroeffentlicht_am", ref this._rvwp_kunde_veroeffentlicht_am, ref value ); }
        }

        /// <summary>
        /// No DataMember on this or rvwp_reklamation, so these flags stay out of the serialized
        /// contract.
        /// </summary>
        public Boolean rvwp_retoure
        {
            get { return this._rvwp_retoure; }
            set { CheckPropertyChanged( "rvwp_retoure", ref this._rvwp_retoure, ref value ); }
        }

        public Boolean rvwp_reklamation
        {
            get { return this._rvwp_reklamation; }
            set { CheckPropertyChanged( "rvwp_reklamation", ref this._rvwp_reklamation, ref value ); }
        }

        public DateTime? KundeVeroeffentlichtAm
        {
            get
            {
                // Same shape as Antwortdatum: a value is reduced to its date, null is passed
                // through.
                if ( this.rvwp_kunde_veroeffentlicht_am.HasValue )
                {
                    return this.rvwp_kunde_veroeffentlicht_am.Value.Date;
                }
                return this.rvwp_kunde_veroeffentlicht_am;
            }
        }

        /// <summary>
        /// Quantity cast to Decimal times unit price, e.g. 3 × 12.50 = 37.50; a negative quantity
        /// gives a negative total.
        /// </summary>
        public Decimal GesamtEkNetto
        {
            get { return (Decimal)this._rvwp_menge * this._rvwp_ek_netto; }
        }

        public Decimal Retourenwert
        {
            get
            {
                // Sum of the total purchase value and all cost fields, e.g. 37.50 + 5.00 repair +
                // 0 + 0 + 4.90 shipping = 47.40; any negative amount lowers the result.
                return this.GesamtEkNetto
                       + this.rvwp_reparatur
                       + this.rvwp_sonstiges1
                       + this.rvwp_sonstiges2
                       + this.rvwp_versandkosten;
            }
        }

        public Int32 faellig
        {
            get
            {
                // Status 9 short-circuits to 0 days regardless of the edit date.
                if ( this.rvwp_status_lieferant == 9 )
                {
                    return 0;
                }
                // Subtracts date parts, so the time of day is ignored: an edit yesterday at 23:59
                // counts as 1 day. A future edit date gives a negative number, and an unassigned
                // DateTime.MinValue gives the full day count since year 1, which still fits in
                // Int32. DateTime.Today uses local time.
                return DateTime.Today.Subtract( _rvwp_editdat.Date ).Days;

            }
        }

        /// <summary>
        /// Serialized name of whoever published; compared in Equals like the other strings.
        /// </summary>
        [DataMember]
        public String Veroeffentlicher
        {
            get { return this._Veroeffentlicher; }
            set { CheckPropertyChanged( "Veroeffentlicher", ref this._Veroeffentlicher, ref value ); }
        }


        public DateTime Veroeffentlicht
        {
            get
            {
                // Date part of the publication timestamp, computed on each read.
                return this.Veroeffentlichungsdatum.Date;
            }
        }

        [DataMember]
        public DateTime Veroeffentlichungsdatum
        {
            get { return this._Veroeffentlichungsdatum; }
            set { CheckPropertyChanged( "Veroeffentlichungsdatum", ref this._Veroeffentlichungsdatum, ref value ); }
        }
        #endregion

        /// <summary>
        /// Maps a reported change of a raw timestamp to its date-only view. The three checks are
        /// independent ifs, so one event name matches at most one of them and names outside these
        /// three cause no announcement.
        /// </summary>
        protected override void OnPropertyChangedFuerLookupFelder( Object sender, PropertyChangedEventArgs e )
        {
            // _IstProperty compares the event's property name with the member named in the lambda,
            // so renaming rvwp_anlagedatum keeps this check in step with the property.
            if ( this._IstProperty( e.PropertyName, () => this.rvwp_anlagedatum ) )
            {
                this.RaisePropertyChanged( () => this.Anlagedatum );
            }
            if ( this._IstProperty( e.PropertyName, () => this.rvwp_antwort_datum ) )
            {
                RaisePropertyChanged( () => this.Antwortdatum );
            }
            if ( this._IstProperty( e.PropertyName, () => this.rvwp_editdat ) )
            {
                this.RaisePropertyChanged( () => this.Editdat );
            }
        }

        /// <summary>
        /// Prints the article group key, raw (unformatted) article number, supplier short name and
        /// model text; nulls appear as empty slots in String.Format.
        /// </summary>
        public override String ToString()
        {
            return String.Format( "KeyAgru {0}, Artikelnummer {1}, Lieferant. {2}, Modell {3}", this.agru_key_agru
                                                                                               , this.agru_anr
                                                                                               , this.LieferantKurz
                                                                                               , this.agru_libez );
        }

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung all return String.Empty for every instance, so
        /// anything comparing instances by these values cannot tell them apart.
        /// </summary>
        public override IComparable Kennzeichen { get { return String.Empty; } }


        public override Object Schluessel
        {
            get { return String.Empty; }
        }


        public override String Bezeichnung
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Auto-property without DataMember or change notification; still part of Equals and
        /// GetHashCode.
        /// </summary>
        public Byte Mandant { get; set; }

        #region Equality members

        /// <summary>
        /// A null argument is never equal, the same reference always is; otherwise every stored
        /// value is compared.
        /// </summary>
        public Boolean Equals( RetourenUebersicht other )
        {
            if ( ReferenceEquals( null, other ) )
            {
                return false;
            }
            if ( ReferenceEquals( this, other ) )
            {
                return true;
            }
            // Compares backing fields directly, so computed members such as kund_kurz and the
            // date-only views play no part. string.Equals is ordinal and treats two nulls as
            // equal; nullable fields use lifted == or Nullable.Equals, where null equals null;
            // Decimal == compares numeric value, so 1.0 and 1.00 match.
            return this._rvwp_status_kunde == other._rvwp_status_kunde
                   && this._rvwp_key_rvwp == other._rvwp_key_rvwp && this._agru_key_agru == other._agru_key_agru
                   && this._aaus_key_aaus == other._aaus_key_aaus
                   && string.Equals(this._rvwp_retourennummer, other._rvwp_retourennummer)
                   && string.Equals(this._rvwp_retourennummer_kasse, other._rvwp_retourennummer_kasse)
                   && this._rvwp_retouren_posnr == other._rvwp_retouren_posnr
                   && string.Equals(this._aaus_bild_name, other._aaus_bild_name)
                   && this._rvwp_anlagedatum.Equals(other._rvwp_anlagedatum)
                   && this._rvwp_key_lief == other._rvwp_key_lief && string.Equals(this._LieferantKurz, other._LieferantKurz)
                   && string.Equals(this._HerstellerKurz, other._HerstellerKurz) && string.Equals(this._Grund, other._Grund)
                   && string.Equals(this._Erledigung, other._Erledigung) && string.Equals(this._Wo, other._Wo)
                   && string.Equals(this._agru_anr, other._agru_anr) && string.Equals(this._grps_groesse, other._grps_groesse)
                   && string.Equals(this._aaus_lianr, other._aaus_lianr) && string.Equals(this._agru_libez, other._agru_libez)
                   && string.Equals(this._farb_bez, other._farb_bez) && string.Equals(this._sais_bez, other._sais_bez)
                   && string.Equals(this._weit_bez, other._weit_bez)
                   && this._rvwp_erledigungsdatum.Equals(other._rvwp_erledigungsdatum)
                   && string.Equals(this._aaus_OrderNr, other._aaus_OrderNr)
                   && this._rvwp_retourenart == other._rvwp_retourenart && string.Equals(this._kdap_name, other._kdap_name)
                   && string.Equals(this._pers_kurz, other._pers_kurz) && string.Equals(this._rvwp_bemerkung, other._rvwp_bemerkung)
                   && string.Equals(this._FilialeVerkauf, other._FilialeVerkauf) && this._rvwp_menge == other._rvwp_menge
                   && this._rvwp_ek_netto == other._rvwp_ek_netto && this._rvwp_vk_ist_brutto == other._rvwp_vk_ist_brutto
                   && this._rvwp_kunde_hat_ersatz.Equals(other._rvwp_kunde_hat_ersatz)
                   && this._rvwp_reparatur == other._rvwp_reparatur && string.Equals(this._rekl_bez, other._rekl_bez)
                   && string.Equals(this._reer_bez, other._reer_bez)
                   && this._rvwp_bestand_reduzieren.Equals(other._rvwp_bestand_reduzieren)
                   && string.Equals(this._benu_login, other._benu_login) && this._rvwp_editdat.Equals(other._rvwp_editdat)
                   && string.Equals(this._adre_email, other._adre_email) && string.Equals(this._adre_telefon, other._adre_telefon)
                   && this._rvwp_status_lieferant == other._rvwp_status_lieferant
                   && this._rvwp_vertrauenslimit.Equals(other._rvwp_vertrauenslimit)
                   && string.Equals(this._lief_retouren_konditionen, other._lief_retouren_konditionen)
                   && this._rvwp_sonstiges1 == other._rvwp_sonstiges1 && this._rvwp_sonstiges2 == other._rvwp_sonstiges2
                   && this._rvwp_kunde_informiert.Equals(other._rvwp_kunde_informiert)
                   && this._rvwp_kund_benachrichtigt_am.Equals(other._rvwp_kund_benachrichtigt_am)
                   && this._rvwp_gutschriftswert == other._rvwp_gutschriftswert
                   && this._rvwp_versandkosten == other._rvwp_versandkosten
                   && this._rvwp_antwort_datum.Equals(other._rvwp_antwort_datum)
                   && string.Equals(this._filialeBestandsverschiebung, other._filialeBestandsverschiebung)
                   && this._rvwp_bestand_gebucht.Equals(other._rvwp_bestand_gebucht)
                   && string.Equals(this._rvwp_bonnr, other._rvwp_bonnr) && this._rvwp_we_datum.Equals(other._rvwp_we_datum)
                   && string.Equals(this._rvwp_lieferscheinnummer, other._rvwp_lieferscheinnummer)
                   && string.Equals(this._GutsNummer, other._GutsNummer) && this._rvwp_antwortart == other._rvwp_antwortart
                   && this._rvwp_gutscheinwert == other._rvwp_gutscheinwert
                   && this._rvwp_kunde_veroeffentlicht_am.Equals(other._rvwp_kunde_veroeffentlicht_am)
                   && this._rvwp_retoure.Equals(other._rvwp_retoure) && this._rvwp_reklamation.Equals(other._rvwp_reklamation)
                   && string.Equals(this._Veroeffentlicher, other._Veroeffentlicher)
                   && this._Veroeffentlichungsdatum.Equals(other._Veroeffentlichungsdatum) && this.Mandant == other.Mandant
                   && string.Equals(this.StatusTextKunde, other.StatusTextKunde)
                   && string.Equals(this.StatusTextLieferant, other.StatusTextLieferant) && this.kund_kund == other.kund_kund
                   && this.rvwp_key_kund == other.rvwp_key_kund && string.Equals(this.adre_firma, other.adre_firma)
                   && string.Equals(this.adre_firma2, other.adre_firma2) && string.Equals(this.adre_name1, other.adre_name1)
                   && string.Equals(this.adre_name2, other.adre_name2)
                   && this._rvwp_key_rvwp_ursprung == other._rvwp_key_rvwp_ursprung;
        }

        /// <summary>
        /// Entry point for untyped comparisons; after null and reference checks it delegates to the
        /// typed Equals.
        /// </summary>
        public override Boolean Equals( object obj )
        {
            if ( ReferenceEquals( null, obj ) )
            {
                return false;
            }
            if ( ReferenceEquals( this, obj ) )
            {
                return true;
            }
            // Exact type check: an instance of a derived type is never equal to a plain
            // RetourenUebersicht, even with identical fields, which keeps the relation symmetric.
            if ( obj.GetType() != this.GetType() )
            {
                return false;
            }
            return this.Equals( (RetourenUebersicht)obj );
        }

        /// <summary>
        /// Combines the same fields and auto-properties that Equals compares, so equal instances
        /// hash equally. All inputs are mutable, so an instance must not change while it serves as
        /// a key in a hash-based collection.
        /// </summary>
        public override Int32 GetHashCode()
        {
            // Unchecked lets the repeated multiply-by-397 wrap around on overflow instead of
            // throwing when the project checks arithmetic.
            unchecked
            {
                // Seeded with the customer status; e.g. status 2 and key 5 give 2 × 397 = 794,
                // then 794 XOR 5 = 799 after the next line.
                Int32 hashCode = this._rvwp_status_kunde;
                hashCode = ( hashCode * 397 ) ^ this._rvwp_key_rvwp;
                hashCode = ( hashCode * 397 ) ^ this._agru_key_agru;
                hashCode = ( hashCode * 397 ) ^ this._aaus_key_aaus.GetHashCode();
                // Null strings contribute 0, so a null and an empty string hash differently only
                // through String.GetHashCode of the empty string.
                hashCode = ( hashCode * 397 ) ^ ( this._rvwp_retourennummer != null ? this._rvwp_retourennummer.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._rvwp_retourennummer_kasse != null ? this._rvwp_retourennummer_kasse.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_retouren_posnr;
                hashCode = ( hashCode * 397 ) ^ ( this._aaus_bild_name != null ? this._aaus_bild_name.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_anlagedatum.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_key_lief;
                hashCode = ( hashCode * 397 ) ^ ( this._LieferantKurz != null ? this._LieferantKurz.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._HerstellerKurz != null ? this._HerstellerKurz.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._Grund != null ? this._Grund.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._Erledigung != null ? this._Erledigung.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._Wo != null ? this._Wo.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._agru_anr != null ? this._agru_anr.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._grps_groesse != null ? this._grps_groesse.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._aaus_lianr != null ? this._aaus_lianr.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._agru_libez != null ? this._agru_libez.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._farb_bez != null ? this._farb_bez.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._sais_bez != null ? this._sais_bez.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._weit_bez != null ? this._weit_bez.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_erledigungsdatum.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._aaus_OrderNr != null ? this._aaus_OrderNr.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_retourenart.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._kdap_name != null ? this._kdap_name.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._pers_kurz != null ? this._pers_kurz.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._rvwp_bemerkung != null ? this._rvwp_bemerkung.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._FilialeVerkauf != null ? this._FilialeVerkauf.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_menge;
                hashCode = ( hashCode * 397 ) ^ this._rvwp_ek_netto.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_vk_ist_brutto.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_kunde_hat_ersatz.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_reparatur.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._rekl_bez != null ? this._rekl_bez.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._reer_bez != null ? this._reer_bez.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_bestand_reduzieren.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._benu_login != null ? this._benu_login.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_editdat.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._adre_email != null ? this._adre_email.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._adre_telefon != null ? this._adre_telefon.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_status_lieferant.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_vertrauenslimit.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._lief_retouren_konditionen != null ? this._lief_retouren_konditionen.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_sonstiges1.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_sonstiges2.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_kunde_informiert.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_kund_benachrichtigt_am.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_gutschriftswert.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_versandkosten.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_antwort_datum.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._filialeBestandsverschiebung != null ? this._filialeBestandsverschiebung.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_bestand_gebucht.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._rvwp_bonnr != null ? this._rvwp_bonnr.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_we_datum.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._rvwp_lieferscheinnummer != null ? this._rvwp_lieferscheinnummer.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this._GutsNummer != null ? this._GutsNummer.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._rvwp_antwortart.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_gutscheinwert.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_kunde_veroeffentlicht_am.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_retoure.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this._rvwp_reklamation.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this._Veroeffentlicher != null ? this._Veroeffentlicher.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this._Veroeffentlichungsdatum.GetHashCode();
                // From here the auto-properties follow, hashed in the same order Equals compares
                // them.
                hashCode = ( hashCode * 397 ) ^ this.Mandant.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this.StatusTextKunde != null ? this.StatusTextKunde.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this.StatusTextLieferant != null ? this.StatusTextLieferant.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ this.kund_kund.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ this.rvwp_key_kund.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ ( this.adre_firma != null ? this.adre_firma.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this.adre_firma2 != null ? this.adre_firma2.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this.adre_name1 != null ? this.adre_name1.GetHashCode() : 0 );
                hashCode = ( hashCode * 397 ) ^ ( this.adre_name2 != null ? this.adre_name2.GetHashCode() : 0 );
                // Nullable.GetHashCode returns 0 for null, matching the null-equals-null rule in
                // Equals.
                hashCode = ( hashCode * 397 ) ^ this._rvwp_key_rvwp_ursprung.GetHashCode();
                return hashCode;
            }
        }

        public static Boolean operator ==( RetourenUebersicht left, RetourenUebersicht right )
        {
            // Calls the static object.Equals, which returns true for two nulls, false if only one
            // is null, and otherwise calls the overridden Equals; using == on this type here would
            // recurse into this operator.
            return Equals( left, right );
        }

        public static Boolean operator !=( RetourenUebersicht left, RetourenUebersicht right )
        {
            // Negation of the same static comparison, so == and != can never both be true for a
            // pair.
            return !Equals( left, right );
        }

        #endregion
    }
}
