using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Bestellpositionsinformationen (Einzelzeilen) für die Bestellung (siehe EdiBestellung).
    /// </summary>
    public class EdiBestellungPosition : AbbildungBasis
    {
        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant { get; set; }

        #region Properties

        /// <summary>
        /// Mandant der Filiale, die bestellt wurde
        /// </summary>
        private Mans _Mans;

        /// <summary>
        /// Mandant
        /// </summary>
        public Mans Mans
        {
            get { return _Mans; }
            set { CheckPropertyChanged("Mans", ref _Mans, ref value); }
        }

        /// <summary>
        /// Lieferant
        /// </summary>
        private Lief _Lief;

        /// <summary>
        /// Lieferant
        /// </summary>
        public Lief Lief
        {
            get { return _Lief; }
            set { CheckPropertyChanged("Lief", ref _Lief, ref value); }
        }

        /// <summary>
        /// Filiale
        /// </summary>
        private Fili _Fili;

        /// <summary>
        /// Filiale
        /// </summary>
        public Fili Fili
        {
            get { return _Fili; }
            set { CheckPropertyChanged("Fili", ref _Fili, ref value); }
        }

        /// <summary>
        /// Bestellkopf/Bestellvorgang (EdiBestellung)
        /// </summary>
        private Bkop _Bkop;

        /// <summary>
        /// Bestellkopf/Bestellvorgang
        /// </summary>
        public Bkop Bkop
        {
            get { return _Bkop; }
            set { CheckPropertyChanged("Bkop", ref _Bkop, ref value); }
        }

        /// <summary>
        /// Eigentliche Bestellung für z.B. bei Auftragssplitting
        /// </summary>
        private Bpag _Bpag;

        /// <summary>
        /// Eigentliche Bestellung für z.B. bei Auftragssplitting
        /// </summary>
        public Bpag Bpag
        {
            get { return _Bpag; }
            set { CheckPropertyChanged("Bpag", ref _Bpag, ref value); }
        }

        /// <summary>
        /// Bestellung-Artikel - z.B. für die Bestimmung der Kursung (bpar_kurs)
        /// </summary>
        private Bpar _Bpar;

        /// <summary>
        /// Bestellung-Artikel
        /// </summary>
        public Bpar Bpar
        {
            get { return _Bpar; }
            set { CheckPropertyChanged("Bpar", ref _Bpar, ref value); }
        }

        /// <summary>
        /// Preis: bpag_ek * bpar_kurs, gerundet auf zwei Nachkommastellen
        /// </summary>
        public decimal Preis
        {
            // Purchase price times rate, rounded to two places with banker's rounding, the default
            // of decimal.Round: 10.125 * 1 gives 10.12, and 3.335 * 2 = 6.670 gives 6.67. Bpag and
            // Bpar must both be set or this throws.
            get { return decimal.Round((_Bpag.bpag_ek * _Bpar.bpar_kurs), 2); }
        }

        /// <summary>
        /// Artikelgruppe
        /// </summary>
        private Agru _Agru;

        /// <summary>
        /// Artikelgruppe
        /// </summary>
        public Agru Agru
        {
            get { return _Agru; }
            set { CheckPropertyChanged("Agru", ref _Agru, ref value); }
        }

        private Grps _Grps;

        public Grps Grps
        {
            get { return _Grps; }
            set { CheckPropertyChanged("Grps", ref _Grps, ref value); }
        }

        /// <summary>
        /// Die EAN13
        /// </summary>
        private string _aean_ean13;

        /// <summary>
        /// Die EAN13
        /// </summary>
        public string aean_ean13
        {
            // Every setter goes through CheckPropertyChanged so changes are reported under the
            // property name.
            get { return _aean_ean13; }
            set { CheckPropertyChanged("aean_ean13", ref _aean_ean13, ref value); }
        }

        /// <summary>
        /// Vom Mandant frei definierbarer Wert
        /// </summary>
        private decimal? _edem_edem;

        /// <summary>
        /// EDEMGewichtEinheit
        /// </summary>
        public decimal? edem_edem
        {
            get { return _edem_edem; }
            set { CheckPropertyChanged("edem_edem", ref _edem_edem, ref value); }
        }

        /// <summary>
        /// Vom Mandant frei definierbarer Wert
        /// </summary>
        private string _edem_format;

        /// <summary>
        /// EDEMFormat
        /// </summary>
        public string edem_format
        {
            get { return _edem_format; }
            set { CheckPropertyChanged("edem_format", ref _edem_format, ref value); }
        }

        /// <summary>
        /// Vom Mandant frei definierbarer Wert
        /// </summary>
        private byte _edex_Filialweise;

        /// <summary>
        /// Wenn 1 dann Bedarfsdaten Filialweise
        /// </summary>
        public byte edex_Filialweise
        {
            // 1 requests demand data per branch; EdiBestellung.EdexFilialweise reads this only
            // from the first position.
            get { return _edex_Filialweise; }
            set { CheckPropertyChanged("edex_Filialweise", ref _edex_Filialweise, ref value); }
        }

        /// <summary>
        /// Information zum Lieferanten (Auftragssplitting)
        /// </summary>
        private bool _lein_auftragssplitting;

        /// <summary>
        /// The change notice uses the PascalCase property name, not the name of the backing field.
        /// </summary>
        public bool LeinAuftragssplitting
        {
            get { return _lein_auftragssplitting; }
            set { CheckPropertyChanged("LeinAuftragssplitting", ref _lein_auftragssplitting, ref value); }
        }

        /// <summary>
        /// Information zum Lieferanten
        /// </summary>
        private bool _lein_rechnungsempfaenger_filialebene;

        public bool LeinRechnungsempfaengerFilialebene
        {
            get { return _lein_rechnungsempfaenger_filialebene; }
            set { CheckPropertyChanged("LeinRechnungsempfaengerFilialebene", ref _lein_rechnungsempfaenger_filialebene, ref value); }
        }

        /// <summary>
        /// Die E-Mail-Adresse für den Versand als E-Mail
        /// </summary>
        private string _lief_email;

        /// <summary>
        /// EDIEmail
        /// </summary>
        public string lief_email
        {
            get { return _lief_email; }
            set { CheckPropertyChanged("lief_email", ref _lief_email, ref value); }
        }

        /// <summary>
        /// GLN des Lego-Lieferanten aus der Option
        /// </summary>
        private string _GlnDesLegoLieferantenVonOption;

        /// <summary>
        /// GlnDesLegoLieferantenVon
        /// </summary>
        public string GlnDesLegoLieferantenVonOption
        {
            get { return _GlnDesLegoLieferantenVonOption; }
            set { CheckPropertyChanged("GlnDesLegoLieferantenVonOption", ref _GlnDesLegoLieferantenVonOption, ref value); }
        }

        #endregion

        #region Interface Methods

        public override IComparable Kennzeichen
        {
            // Kennzeichen is null and Schluessel and Bezeichnung are empty for every position.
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

        #endregion
    }
}
