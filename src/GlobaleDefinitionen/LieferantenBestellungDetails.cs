/*
 * Carries a flat set of values across a data contract. Every property marked [DataMember] is
 * serialized, while the Kennzeichen, Schluessel and Bezeichnung overrides and the computed
 * Veroeffentlicht stay out of it. Most properties write their private field through
 * CheckPropertyChanged; Bild, Art and DispoSortiment are plain auto-properties, and Buchungsmenge
 * calls OnPropertyChanged directly. Two pairs share storage: Mandant forwards to bpag_mandant, and
 * Buchungsmenge and BuchungsmengeMitZeroAlsNullWert both use _Buchungsmenge, the latter clamping
 * to Menge unless _WirdDeserialisiert is set. Kundenbestellungen nests
 * LieferantenBestellungPositionKundenbestellung items.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// INTERNE KLASSE ! STEHT NUR WEGEN DATENCONTRACT MIT AUF GLOBAL
    /// </summary>
    [DataContract]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class LieferantenBestellungDetails : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Like nearly every property here, the setter passes a lambda naming the property and its
        /// backing field by ref to CheckPropertyChanged, so the base class can assign the field.
        /// </summary>
        [DataMember]
        public string aaus_bild_name
        {
            get { return _aaus_bild_name; }
            set { CheckPropertyChanged(() => aaus_bild_name, ref _aaus_bild_name, value); }
        }


        /// <summary>
        /// Auto-property: unlike its neighbours it has no backing field in this class and no
        /// CheckPropertyChanged call, so assigning an image raises nothing here.
        /// </summary>
        [DataMember]
        public byte[] Bild { get; set; }


        [DataMember]
        public int agru_matchcode
        {
            get { return _agru_matchcode; }
            set { CheckPropertyChanged(() => agru_matchcode, ref _agru_matchcode, value); }
        }

        [DataMember]
        public string agru_anr
        {
            get { return _agru_anr; }
            set { CheckPropertyChanged(() => agru_anr, ref _agru_anr, value); }
        }

        [DataMember]
        public string attr_selviro_lieferantenanr
        {
            get { return _attr_selviro_lieferantenanr; }
            set { CheckPropertyChanged(() => attr_selviro_lieferantenanr, ref _attr_selviro_lieferantenanr, value); }
        }

        [DataMember]
        public string aaus_lianr
        {
            get { return _aaus_lianr; }
            set { CheckPropertyChanged(() => aaus_lianr, ref _aaus_lianr, value); }
        }

        [DataMember]
        public string agru_libez
        {
            get { return _agru_libez; }
            set { CheckPropertyChanged(() => agru_libez, ref _agru_libez, value); }
        }

        /// <summary>
        /// DateTime is not nullable, so an unset value is DateTime.MinValue rather than null,
        /// unlike gesendet and bkop_gedruckt.
        /// </summary>
        [DataMember]
        public DateTime bpar_liefzeit
        {
            get { return _bpar_liefzeit; }
            set { CheckPropertyChanged(() => bpar_liefzeit, ref _bpar_liefzeit, value); }
        }



		// Fest-Storetermin

        [DataMember]
        public int? bpar_fs_anzahl
        {
            // Nullable, like bpar_fs_nr, so a missing value stays null rather than turning into 0.
            get { return _bpar_fs_anzahl; }
            set { CheckPropertyChanged(() => bpar_fs_anzahl, ref _bpar_fs_anzahl, value); }
        }

        [DataMember]
        public string bpar_fs_eannr
        {
            get { return _bpar_fs_eannr; }
            set { CheckPropertyChanged(() => bpar_fs_eannr, ref _bpar_fs_eannr, value); }
        }

        [DataMember]
        public string bpar_fs_name
        {
            get { return _bpar_fs_name; }
            set { CheckPropertyChanged(() => bpar_fs_name, ref _bpar_fs_name, value); }
        }

        [DataMember]
        public byte? bpar_fs_nr
        {
            get { return _bpar_fs_nr; }
            set { CheckPropertyChanged(() => bpar_fs_nr, ref _bpar_fs_nr, value); }
        }

        /// <summary>
        /// Menge is the upper bound that BuchungsmengeMitZeroAlsNullWert clamps to. Setting Menge
        /// later does not revisit a Buchungsmenge already stored, so a larger earlier value stays.
        /// </summary>
        [DataMember]
        public decimal Menge
        {
            get { return _Menge; }
            set { CheckPropertyChanged(() => Menge, ref _Menge, value); }
        }

        [DataMember]
        public string Sortiment
        {
            get { return _Sortiment; }
            set { CheckPropertyChanged(() => Sortiment, ref _Sortiment, value); }
        }

        [DataMember]
        public string fili_kurz // ist der ziel-shop(Versandbestätigungen: Adresse) -> Wohn-Shop
        {
            get { return _fili_kurz; }
            set { CheckPropertyChanged(() => fili_kurz, ref _fili_kurz, value); }
        }


        [DataMember]
        public string AnFiliale
        {
            get { return _AnFiliale; }
            set { CheckPropertyChanged(() => AnFiliale, ref _AnFiliale, value); }
        }

        [DataMember]
        public decimal Ek_brutto
        {
            get { return _Ek_brutto; }
            set { CheckPropertyChanged(() => Ek_brutto, ref _Ek_brutto, value); }
        }

        [DataMember]
        public decimal EK_Netto
        {
            get { return _EK_Netto; }
            set { CheckPropertyChanged(() => EK_Netto, ref _EK_Netto, value); }
        }

        [DataMember]
        public decimal EK_Kosten
        {
            get { return _EK_Kosten; }
            set { CheckPropertyChanged(() => EK_Kosten, ref _EK_Kosten, value); }
        }

        [DataMember]
        public decimal Rabatt
        {
            get { return _Rabatt; }
            set { CheckPropertyChanged(() => Rabatt, ref _Rabatt, value); }
        }

        [DataMember]
        public decimal VK_Wert
        {
            get { return _VK_Wert; }
            set { CheckPropertyChanged(() => VK_Wert, ref _VK_Wert, value); }
        }

        [DataMember]
        public decimal MengeOffen
        {
            get { return _MengeOffen; }
            set { CheckPropertyChanged(() => MengeOffen, ref _MengeOffen, value); }
        }


        [DataMember]
        public int? bpar_valuta
        {
            get
            {
                return _bpar_valuta;
            }

            set
            {
                CheckPropertyChanged(() => bpar_valuta, ref _bpar_valuta, value);
            }
        }

        [DataMember]
        public byte bpag_mandant
        {
            get { return _bpag_mandant; }
            set { CheckPropertyChanged(() => bpag_mandant, ref _bpag_mandant, value); }
        }

        [DataMember]
        public int bpag_key_agru
        {
            get { return _bpag_key_agru; }
            set { CheckPropertyChanged(() => bpag_key_agru, ref _bpag_key_agru, value); }
        }

        [DataMember]
        public byte bpag_key_aaus
        {
            get { return _bpag_key_aaus; }
            set { CheckPropertyChanged(() => bpag_key_aaus, ref _bpag_key_aaus, value); }
        }

        [DataMember]
        public int bpag_key_fili
        {
            get { return _bpag_key_fili; }
            set { CheckPropertyChanged(() => bpag_key_fili, ref _bpag_key_fili, value); }
        }

        [DataMember]
        public int bpag_bestnr
        {
            get { return _bpag_bestnr; }
            set { CheckPropertyChanged(() => bpag_bestnr, ref _bpag_bestnr, value); }
        }

        [DataMember]
        public string bkop_Auftragsnr
        {
            get { return _bkop_Auftragsnr; }
            set { CheckPropertyChanged(() => bkop_Auftragsnr, ref _bkop_Auftragsnr, value); }
        }

        [DataMember]
        public short bpag_lfd_nr
        {
            get { return _bpag_lfd_nr; }
            set { CheckPropertyChanged(() => bpag_lfd_nr, ref _bpag_lfd_nr, value); }
        }


        /// <summary>
        /// Shares _Buchungsmenge with BuchungsmengeMitZeroAlsNullWert, but this setter stores the
        /// value as given. There is no sign change and no clamp to Menge, so negative or larger
        /// values pass through.
        /// </summary>
        [DataMember]
        public short Buchungsmenge
        {
            get { return _Buchungsmenge; }
            set
            {
                // Assigns directly, then raises OnPropertyChanged for Buchungsmenge only, with no
                // comparison to the old value. Listeners on BuchungsmengeMitZeroAlsNullWert get no
                // notification from this path, although that property's value changes too.
                _Buchungsmenge = value;
                OnPropertyChanged("Buchungsmenge");
            }
        }


        /// <summary>
        /// The getter widens _Buchungsmenge to short?, so it never returns null; a stored 0 comes
        /// back as 0. This and Buchungsmenge are both data members over one field, so on
        /// deserialization whichever is assigned last decides the stored value.
        /// </summary>
        [DataMember]
        public short? BuchungsmengeMitZeroAlsNullWert // abwärts kompatibel
        {
            get { return _Buchungsmenge; }
            set
            {
                // Null becomes 0 and any other value its absolute amount, so -3 becomes 3. -32768
                // has no positive short, so Math.Abs throws OverflowException for it and nothing
                // is stored.
                value = value == null ? (short?)0 : Math.Abs((short)value);

                // The short is compared with the decimal Menge. With Menge 5, input 8 stores 5 and
                // input 4 stores 4. While _WirdDeserialisiert is set, 8 is stored as is, so the
                // result does not depend on whether Menge was read first. The (short) cast of
                // _Menge drops any fraction (5.7 gives 5) and throws OverflowException when Menge
                // lies below short.MinValue.
                _Buchungsmenge = (short)((short)value > _Menge && value != null && !_WirdDeserialisiert ? _Menge : (short)value);

                // Both names are raised because both properties expose the same field.
                OnPropertyChanged("Buchungsmenge");
                OnPropertyChanged("BuchungsmengeMitZeroAlsNullWert");
            }
        }


        [DataMember]
        public string Lieferant
        {
            get { return _Lieferant; }
            set { CheckPropertyChanged(() => Lieferant, ref _Lieferant, value); }
        }

        [DataMember]
        public int bkop_key_lief
        {
            get { return _bkop_key_lief; }
            set { CheckPropertyChanged(() => bkop_key_lief, ref _bkop_key_lief, value); }
        }


        [DataMember]
        public byte? bkop_art_edi
        {
            get { return _bkop_art_edi; }
            set { CheckPropertyChanged(() => bkop_art_edi, ref _bkop_art_edi, value); }
        }

        /// <summary>
        /// Zuzuordnen nach
        /// int key_fipa  (Lieferantenpartnerkey)
        /// byte key_aaus
        /// </summary>
        [DataMember]
        public ArtikelSortiment DispoSortiment { get; set; }



        /// <summary>
        /// Assigning a new collection goes through CheckPropertyChanged, but adding or removing
        /// items in the existing collection never passes this setter. Such changes show only
        /// through the collection's own CollectionChanged event. Until a collection is assigned,
        /// this is null.
        /// </summary>
        [DataMember]
        public ObservableCollection<LieferantenBestellungPositionKundenbestellung> Kundenbestellungen
        {
            get { return _Kundenbestellungen; }
            set { CheckPropertyChanged(() => Kundenbestellungen, ref _Kundenbestellungen, value); }
        }

        /// <summary>
        /// Enthält meistens die Kunden
        /// </summary>
        [DataMember]
        public string Kundenbestellung
        {
            get { return _Kundenbestellung; }
            set { CheckPropertyChanged(() => Kundenbestellung, ref _Kundenbestellung, value); }
        }

        [DataMember]
        public string AnzeigeTextFuerKundenbestellung
        {
            get { return _AnzeigeTextFuerKundenbestellung; }
            set { CheckPropertyChanged(() => AnzeigeTextFuerKundenbestellung, ref _AnzeigeTextFuerKundenbestellung, value); }
        }

        [DataMember]
        public bool IstIposSelviro
        {
            get
            {
                return _IstIposSelviro;
            }
            set
            {
                CheckPropertyChanged(() => IstIposSelviro, ref _IstIposSelviro, value);
            }
        }





        [DataMember]
        public int bkop_bestnr
        {
            get { return _bkop_bestnr; }
            set { CheckPropertyChanged(() => bkop_bestnr, ref _bkop_bestnr, value); }
        }

        [DataMember]
        public string bkop_memo
        {
            get { return _bkop_memo; }
            set { CheckPropertyChanged(() => bkop_memo, ref _bkop_memo, value); }
        }

        [DataMember]
        public string bkop_auftrag_lief
        {
            get { return _bkop_auftrag_lief; }
            set { CheckPropertyChanged(() => bkop_auftrag_lief, ref _bkop_auftrag_lief, value); }
        }

        [DataMember]
        public byte bkop_statusWE
        {
            get { return _bkop_statusWE; }
            set { CheckPropertyChanged(() => bkop_statusWE, ref _bkop_statusWE, value); }
        }

        [DataMember]
        public string bkop_beig
        {
            get { return _bkop_beig; }
            set { CheckPropertyChanged(() => bkop_beig, ref _bkop_beig, value); }
        }

        [DataMember]
        public string sais_bez
        {
            get { return _sais_bez; }
            set { CheckPropertyChanged(() => sais_bez, ref _sais_bez, value); }
        }

        [DataMember]
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { CheckPropertyChanged(() => lief_kurz, ref _lief_kurz, value); }
        }


        [DataMember]
        public int ambm_mindest_menge
        {
            get { return _ambm_mindest_menge; }
            set { CheckPropertyChanged(() => ambm_mindest_menge, ref _ambm_mindest_menge, value); }
        }

        [DataMember]
        public decimal lief_mbw
        {
            get { return _lief_mbw; }
            set { CheckPropertyChanged(() => lief_mbw, ref _lief_mbw, value); }
        }

        /// <summary>
        /// Auto-property without change notification, like Bild and DispoSortiment.
        /// </summary>
        [DataMember]
        public string Art { get; set; }



        [DataMember]
        public DateTime bkop_editdat
        {
            get { return _bkop_editdat; }
            set { CheckPropertyChanged(() => bkop_editdat, ref _bkop_editdat, value); }
        }


        /// <summary>
        /// Computed and excluded from the contract, so the receiving side derives it again from
        /// gesendet and bkop_gedruckt, which are both data members.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? Veroeffentlicht
        {
            get
            {
                // gesendet takes precedence: when both dates are set, gesendet is returned, and
                // when both are null, the result is null.
                if (gesendet != null)
                    return gesendet;
                else
                    return bkop_gedruckt;
            }

        }

        /// <summary>
        /// Nullable; a null here makes Veroeffentlicht fall back to bkop_gedruckt.
        /// </summary>
        [DataMember]  // EDI-Message am
        public DateTime? gesendet
        {
            get
            {
                return _gesendet;
            }

            set
            {
                CheckPropertyChanged(() => gesendet, ref _gesendet, value);
            }
        }

        [DataMember]
        public DateTime? bkop_gedruckt
        {
            get
            {
                return _bkop_gedruckt;
            }
            set
            {
                CheckPropertyChanged(() => bkop_gedruckt, ref _bkop_gedruckt, value);
            }
        }



        [DataMember]
        public int AnzahlArtikel
        {
            get { return _AnzahlArtikel; }
            set { CheckPropertyChanged(() => AnzahlArtikel, ref _AnzahlArtikel, value); }
        }



        [DataMember]
        public DateTime Liefertermin1
        {
            get { return _Liefertermin1; }
            set { CheckPropertyChanged(() => Liefertermin1, ref _Liefertermin1, value); }
        }

        [DataMember]
        public string Kunde
        {
            get { return _Kunde; }
            set { CheckPropertyChanged(() => Kunde, ref _Kunde, value); }
        }


        [DataMember]
        public bool MBM
        {
            get { return _MBM; }
            set { CheckPropertyChanged(() => MBM, ref _MBM, value); }
        }

        [DataMember]
        public bool MBW
        {
            get { return _MBW; }
            set { CheckPropertyChanged(() => MBW, ref _MBW, value); }
        }



        [DataMember]
        public decimal nose_mindestauftragswert
        {
            get { return _nose_mindestauftragswert; }
            set { CheckPropertyChanged(() => nose_mindestauftragswert, ref _nose_mindestauftragswert, value); }
        }


        [DataMember]
        public decimal nose_maximalauftragswert
        {
            get { return _nose_maximalauftragswert; }
            set { CheckPropertyChanged(() => nose_maximalauftragswert, ref _nose_maximalauftragswert, value); }
        }

        [DataMember]
        public string lief_ek_abwicklung
        {
            get { return _lief_ek_abwicklung; }
            set { CheckPropertyChanged(() => lief_ek_abwicklung, ref _lief_ek_abwicklung, value); }
        }




        [DataMember]
        public int agru_key_agru
        {
            get { return _agru_key_agru; }
            set { CheckPropertyChanged(() => agru_key_agru, ref _agru_key_agru, value); }
        }



        /// <summary>
        /// Property name and backing field differ: Groesse stores into _grps_groesse, while the
        /// lambda passed to CheckPropertyChanged names Groesse.
        /// </summary>
        [DataMember]
        public string Groesse
        {
            get { return _grps_groesse; }
            set { CheckPropertyChanged(() => Groesse, ref _grps_groesse, value); }
        }

        [DataMember]
        public string Weite
        {
            get { return _Weite; }
            set { CheckPropertyChanged(() => Weite, ref _Weite, value); }
        }

        [DataMember]
        public string Handelsmarke
        {
            get { return _Handelsmarke; }
            set { CheckPropertyChanged(() => Handelsmarke, ref _Handelsmarke, value); }
        }

        [DataMember]
        public decimal DiffMbw
        {
            get { return _DiffMbw; }
            set { CheckPropertyChanged(() => DiffMbw, ref _DiffMbw, value); }
        }


        [DataMember]
        public DateTime bkop_bestellt
        {
            get { return _bkop_bestellt; }
            set { CheckPropertyChanged(() => bkop_bestellt, ref _bkop_bestellt, value); }
        }
        



        [DataMember]
        public decimal? lief_edem_empf
        {
            get { return _lief_edem_empf; }
            set { CheckPropertyChanged(() => lief_edem_empf, ref _lief_edem_empf, value); }
        }

        [DataMember]
        public bool lief_edi_abrufart
        {
            get { return _lief_edi_abrufart; }
            set { CheckPropertyChanged(() => lief_edi_abrufart, ref _lief_edi_abrufart, value); }
        }

        [DataMember]
        public int? lief_key_mkto_versand
        {
            get { return _lief_key_mkto_versand; }
            set { CheckPropertyChanged(() => lief_key_mkto_versand, ref _lief_key_mkto_versand, value); }
        }

        /// <summary>
        /// Returns null here, while Schluessel and Bezeichnung return string.Empty. None of the
        /// three overrides carries [DataMember], so none of them crosses the contract.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return null; }

        }

        public override object Schluessel
        {
            get { return string.Empty; }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Serialized in addition to bpag_mandant, although both read and write the same field
        /// _bpag_mandant. On deserialization, whichever member is assigned last sets the field. A
        /// write here goes through bpag_mandant's CheckPropertyChanged call.
        /// </summary>
        [DataMember]
        public byte Mandant
        {
            get { return bpag_mandant; }
            set { bpag_mandant = value; }
        }



        private string _aaus_bild_name;
        private int _agru_matchcode;
        private string _agru_anr;
        private string _attr_selviro_lieferantenanr;
        private string _aaus_lianr;
        private string _agru_libez;
        private System.DateTime _bpar_liefzeit;

        // Fest Storetermin
        private int? _bpar_fs_anzahl;
        private string _bpar_fs_eannr;
        private string _bpar_fs_name;
        private byte? _bpar_fs_nr;

        private decimal _Menge;
        private string _Sortiment;
        private string _fili_kurz;
        private string _AnFiliale;
        private decimal _Ek_brutto;
        private decimal _EK_Netto;
        private decimal _EK_Kosten;
        private decimal _Rabatt;
        private decimal _VK_Wert;
        private decimal _MengeOffen;
        private int? _bpar_valuta;
        private byte _bpag_mandant;
        private int _bpag_key_agru;
        private byte _bpag_key_aaus;
        private int _bpag_key_fili;
        private int _bpag_bestnr;
        private string _bkop_Auftragsnr;
        private short _bpag_lfd_nr;
        /// <summary>
        /// Single storage for Buchungsmenge and BuchungsmengeMitZeroAlsNullWert; a write through
        /// either one changes what both return.
        /// </summary>
        private short _Buchungsmenge;
        private string _Lieferant;
        private int _bkop_key_lief;
        private byte? _bkop_art_edi;

        /// <summary>
        /// Starts as null; no collection is created in this class.
        /// </summary>
        private ObservableCollection<LieferantenBestellungPositionKundenbestellung> _Kundenbestellungen;
        private string _Kundenbestellung;
        private string _AnzeigeTextFuerKundenbestellung;
        private bool _IstIposSelviro;
        private int _bkop_bestnr;
        private string _bkop_memo;
        private string _bkop_auftrag_lief;
        private byte _bkop_statusWE;
        private string _bkop_beig;
        private string _sais_bez;
        private string _lief_kurz;
        private int _ambm_mindest_menge;
        private decimal _lief_mbw;
        private System.DateTime _bkop_editdat;
        private DateTime? _gesendet; // Datum der EDI - Message
        private DateTime? _bkop_gedruckt;
        private int _AnzahlArtikel;
        private DateTime _Liefertermin1;
        private string _Kunde;
        private bool _MBM;
        private bool _MBW;
        private decimal _nose_mindestauftragswert;
        private decimal _nose_maximalauftragswert;
        private string _lief_ek_abwicklung;
        private int _agru_key_agru;
        /// <summary>
        /// Backs Groesse; the field keeps the grps_ prefix while the property does not.
        /// </summary>
        private string _grps_groesse;
        private string _Weite;
        private string _Handelsmarke;
        private decimal _DiffMbw;
        private DateTime _bkop_bestellt;
        private decimal? _lief_edem_empf;
        private bool _lief_edi_abrufart;
        private int? _lief_key_mkto_versand;
    }
}
