namespace GlobaleDefinitionen
{
    using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.Artikel;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    /// <summary>
    /// <cf>EACSDBA.NOSE</cf> Konditionssatz für Artikelbestellung vom
    /// 160-NS-GFG Elektronische Nachschubsteuerung.
    /// </summary>
    public class Nose : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Pruefungsobjekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new NosePruefung();

        /// <summary>
        /// These three fields are set without CheckPropertyChanged and use OnPropertyChanged with
        /// an expression instead.
        /// </summary>
        private string _lief_kurz;
        private string _fili_lieferort_kurz;
        private string _lief_ilnummer;
        private byte _nose_mandant;
        private int _nose_key_lief;
        private bool _nose_aktiv;
        private DateTime _nose_start_datum;
        private DateTime? _nose_end_datum;
        private byte _nose_artikel_startvorgang;
        private bool _nose_auswahl_ist_bestand;
        private bool _nose_dispo_ist_bestand;
        private short _nose_bestand_tage_bis_lieferung;
        private short _nose_bestand_tage_lieferverzug;
        private bool _nose_vpe_aufrunden;
        private byte _nose_vpe_rundungspos;
        private decimal _nose_mindestauftragswert;
        private decimal _nose_maximalauftragswert;
        private bool _nose_offene_auftraege_nutzen;
        private string _nose_beig;
        private short _nose_liefertermin_heute_plus;
        private DateTime? _nose_datum_letzte_ausfuehrung;
        private short _nose_editor;
        private DateTime _nose_editdat;
        private DateTime _nose_anlagedatum;
        private bool _nose_auftrag_anlegen_wenn_mindestwert_unterschritten;
        private bool _nose_auftrag_anlegen_wenn_maximalwert_ueberschritten;
        private byte _nose_frequenz;
        private bool _nose_montag;
        private bool _nose_dienstag;
        private bool _nose_mittwoch;
        private bool _nose_donnerstag;
        private bool _nose_freitag;
        private bool _nose_samstag;
        private bool _nose_sonntag;
        private bool _nose_sortiment_aufrunden;
        /// <summary>
        /// Nullable, meaning no branch delivery location is assigned.
        /// </summary>
        private int? _nose_key_fili_lieferort;

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Kennzeichen"/>
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Kennzeichen, Schluessel and Bezeichnung all return the empty string; the record is
            // identified through _ErmittleID.
            get { return string.Empty; }
        }

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Schluessel"/>
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Bezeichnung"/>
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Lieferanten Kurz Bezeichnung
        /// </summary>
        public string lief_kurz
        {
            get
            {
                return this._lief_kurz;
            }

            set
            {
                // The field is stored first and then notified, with no equality check, so every
                // assignment raises PropertyChanged even when the value is unchanged.
                this._lief_kurz = value;
                this.OnPropertyChanged(() => lief_kurz);
            }
        }

        /// <summary>
        /// Filiallieferort Kurz Bezeichnung
        /// </summary>
        public string fili_lieferort_kurz
        {
            get
            {
                return this._fili_lieferort_kurz;
            }

            set
            {
                this._fili_lieferort_kurz = value;
                this.OnPropertyChanged(() => fili_lieferort_kurz);
            }
        }

        /// <summary>
        /// Lieferanten-ILN
        /// </summary>
        public string lief_ilnummer
        {
            get
            {
                return this._lief_ilnummer;
            }

            set
            {
                this._lief_ilnummer = value;
                this.OnPropertyChanged(() => lief_ilnummer);
            }
        }

        /// <summary>
        /// Enumerationsrundung.
        /// </summary>
        [IgnoreDataMember]
        public NosVpeRundung VpeRundung
        {
            get
            {
                // Maps the stored bool to the enum: false means Abrunden, true means Aufrunden.
                return this.nose_vpe_aufrunden == false ? NosVpeRundung.Abrunden : NosVpeRundung.Aufrunden;
            }

            set
            {
                // Any value other than Aufrunden is stored as false, so it reads back as Abrunden.
                this.nose_vpe_aufrunden = value == NosVpeRundung.Aufrunden;
                // Two notifications are raised: one from the nose_vpe_aufrunden setter and this
                // one for VpeRundung.
                this.OnPropertyChanged(() => this.VpeRundung);
            }
        }

        /// <summary>
        /// Gets or sets the sortiment rundung.
        /// </summary>
        /// <value>The sortiment rundung.</value>
        [IgnoreDataMember]
        public NosSortimentRundung SortimentRundung
        {
            get
            {
                // Same bool-to-enum mapping as VpeRundung, backed by nose_sortiment_aufrunden.
                return this.nose_sortiment_aufrunden == false ? NosSortimentRundung.Abrunden : NosSortimentRundung.Aufrunden;
            }

            set
            {
                this.nose_sortiment_aufrunden = value == NosSortimentRundung.Aufrunden;
                this.OnPropertyChanged(() => this.SortimentRundung);
            }
        }

        /// <summary>
        /// Gets or sets the NOS startvorgang.
        /// </summary>
        /// <value>The NOS startvorgang.</value>
        [IgnoreDataMember]
        public NosStartvorgang NosStartvorgang
        {
            get
            {
                // Direct cast from the byte; a stored value with no matching enum member still
                // casts and yields an unnamed enum value.
                return (NosStartvorgang)this.nose_artikel_startvorgang;
            }

            set
            {
                // The cast truncates enum values above 255.
                this.nose_artikel_startvorgang = (byte)value;
                this.OnPropertyChanged(() => this.NosStartvorgang);
            }
        }

        /// <summary>
        /// Liefertermin zu Kondition
        /// </summary>
        public DateTime Liefertermin
        {
            get
            {
                // The result is computed on every read from today's date, so it moves forward day
                // by day; for example, with 7 and today the 10th, it returns the 17th at midnight.
                return DateTime.Today.AddDays(this.nose_liefertermin_heute_plus);
            }
        }

        /// <summary>
        /// setze die Standardwerte
        /// </summary>
        /// <param name="nose">Konditionssatz, dessen Werte gesetzt werden</param>
        public void SetzeStandardwerte(Nose nose)
        {
            // Fills the passed record, not this instance, so it can be called on any Nose.
            nose.nose_artikel_startvorgang = 1;
            nose.nose_auswahl_ist_bestand = false;
            nose.nose_bestand_tage_bis_lieferung = 10;
            nose.nose_bestand_tage_lieferverzug = 10;
            nose.nose_dispo_ist_bestand = true;
            nose.nose_aktiv = false;
            nose.nose_offene_auftraege_nutzen = false;
            nose.nose_vpe_aufrunden = false;
            // DateTime.Now keeps the time of day; the end date below is null, meaning no end.
            nose.nose_start_datum = DateTime.Now;
            nose.nose_liefertermin_heute_plus = 7;
            nose.nose_end_datum = null;
            nose.nose_mindestauftragswert = 0;
            // Minimum 0 and maximum 500 are in purchase value (EK); a 0 marks the limit as
            // inactive.
            nose.nose_maximalauftragswert = 500;
            nose.nose_auftrag_anlegen_wenn_maximalwert_ueberschritten = true;
            nose.nose_auftrag_anlegen_wenn_mindestwert_unterschritten = true;
            // This assignment comes after the earlier false, so the default that stays is true.
            nose.nose_offene_auftraege_nutzen = true;
            nose.nose_key_fili_lieferort = null;
            // Goes through the notifying setter, unlike the key field above, which uses
            // CheckPropertyChanged.
            nose.fili_lieferort_kurz = string.Empty;
        }

        #region Schluessel und IAbbildungBasis Funktionen

        /// <summary>
        /// Metode zur Ermittlung vom ID Wert, der z.B. für Datenbankzugriffe benötigt wird.
        /// </summary>
        /// <returns>gibt das Dictionary mit den ID Werten zurück</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID holds only the supplier key; nose_mandant is not part of it. The cast boxes
            // the int into the object-typed argument.
            return ErzeugeID(
                "nose_key_lief", (object)this.nose_key_lief);
        }

        #endregion

        #region Properties

        /// <summary>
        /// interconnect property to "nose_mandant"
        /// </summary>
        public byte Mandant
        {
            get
            {
                return this.nose_mandant;
            }

            set
            {
                // Routes through the nose_mandant setter, so notification uses "nose_mandant".
                this.nose_mandant = value;
            }
        }

        /// <summary>
        /// NOSE_Mandant Primary Key
        /// Mandantennummer
        /// </summary>
        public byte nose_mandant
        {
            get { return this._nose_mandant; }

            set { this.CheckPropertyChanged("nose_mandant", ref this._nose_mandant, ref value); }
        }

        /// <summary>
        /// NOSE_KEY_LIEF Primary Key
        /// Lieferant (FK)
        /// </summary>
        public int nose_key_lief
        {
            get { return this._nose_key_lief; }

            set { this.CheckPropertyChanged("nose_key_lief", ref this._nose_key_lief, ref value); }
        }

        /// <summary>
        /// NOSE_AKTIV 
        /// Konditionssatz aktiv/inaktiv
        /// </summary>
        public bool nose_aktiv
        {
            get { return this._nose_aktiv; }

            set { this.CheckPropertyChanged("nose_aktiv", ref this._nose_aktiv, ref value); }
        }

        /// <summary>
        /// NOSE_START_DATUM
        /// Gültigkeit der Kondition vom
        /// </summary>
        public DateTime nose_start_datum
        {
            get { return this._nose_start_datum; }

            set { this.CheckPropertyChanged("nose_start_datum", ref this._nose_start_datum, ref value); }
        }

        /// <summary>
        /// NOSE_END_DATUM
        /// Gültigkeit der Kondition bis
        /// </summary>
        public DateTime? nose_end_datum
        {
            get { return this._nose_end_datum; }

            set { this.CheckPropertyChanged("nose_end_datum", ref this._nose_end_datum, ref value); }
        }

        /// <summary>
        /// NOSE_ARTIKEL_STARTVORGANG
        /// 0 = Vorgang Ende nicht verwenden
        /// 1 = Startvorgang Auftragsvorschlag mit Bestelldaten verwenden
        /// 2 = Startvorgang Auftragsvorschlag ohne Bestelldaten verwenden
        /// </summary>
        public byte nose_artikel_startvorgang
        {
            get { return this._nose_artikel_startvorgang; }

            // The byte value is read by NosStartvorgang as an enum, so the values 0 to 2
            // documented above must match that enum.
            set { this.CheckPropertyChanged("nose_artikel_startvorgang", ref this._nose_artikel_startvorgang, ref value); }
        }

        /// <summary>
        /// NOSE_AUSWAHL_IST_BESTAND
        /// Auswahl-Verbrauch innerhalb formelle Reichweite und Lagerkapazität
        /// </summary>
        public bool nose_auswahl_ist_bestand
        {
            get { return this._nose_auswahl_ist_bestand; }

            set { this.CheckPropertyChanged("nose_auswahl_ist_bestand", ref this._nose_auswahl_ist_bestand, ref value); }
        }

        /// <summary>
        /// NOSE_DISPO_IST_BESTAND
        /// Disposition-Verbrauch innerhalb formelle Reichweite und Lagerkapazität
        /// </summary>
        public bool nose_dispo_ist_bestand
        {
            get { return this._nose_dispo_ist_bestand; }

            set { this.CheckPropertyChanged("nose_dispo_ist_bestand", ref this._nose_dispo_ist_bestand, ref value); }
        }

        /// <summary>
        /// NOSE_BESTAND_TAGE_BIS_LIEFERUNG
        /// Sicherheitsbestand für Verbrauch innerhalb formelle Reichweite 
        /// bedeutet das um die Tage erhöht wird
        /// </summary>
        public short nose_bestand_tage_bis_lieferung
        {
            get { return this._nose_bestand_tage_bis_lieferung; }

            set { this.CheckPropertyChanged("nose_bestand_tage_bis_lieferung", ref this._nose_bestand_tage_bis_lieferung, ref value); }
        }

        /// <summary>
        /// NOSE_BESTAND_TAGE_LIEFERVERZUG
        /// Sicherheitsbestand für Verbrauch innerhalb formelle Reichweite und positivem Gesamtbestand
        /// bedeutet das um die Tage erhöht wird
        /// </summary>
        public short nose_bestand_tage_lieferverzug
        {
            get { return this._nose_bestand_tage_lieferverzug; }

            set { this.CheckPropertyChanged("nose_bestand_tage_lieferverzug", ref this._nose_bestand_tage_lieferverzug, ref value); }
        }

        /// <summary>
        /// NOSE_VPE_AUFRUNDEN
        /// Rundung Auftragsvorschlag 0=Abrunden 1 = Aufrunden 
        /// </summary>
        public bool nose_vpe_aufrunden
        {
            get { return this._nose_vpe_aufrunden; }

            set { this.CheckPropertyChanged("nose_vpe_aufrunden", ref this._nose_vpe_aufrunden, ref value); }
        }

        /// <summary>
        /// NOSE_VPE_RUNDUNGSPOS
        /// Stattgefundene VPE-Rundung an dieser Position im Sortiment
        /// (0=keine Rundung)
        /// </summary>
        public byte nose_vpe_rundungspos
        {
            get { return this._nose_vpe_rundungspos; }

            // 0 means no rounding took place.
            set { this.CheckPropertyChanged("nose_vpe_rundungspos", ref this._nose_vpe_rundungspos, ref value); }
        }

        /// <summary>
        /// NOSE_MINDESTAUFTRAGSWERT
        /// Mindestauftragswert zur Bestellung in EK (Null bedeutet Wert ist inaktiv)
        /// </summary>
        public decimal nose_mindestauftragswert
        {
            get { return this._nose_mindestauftragswert; }

            // 0 switches the minimum check off.
            set { this.CheckPropertyChanged("nose_mindestauftragswert", ref this._nose_mindestauftragswert, ref value); }
        }

        /// <summary>
        /// NOSE_MAXIMALAUFTRAGSWERT
        /// Maximalauftragswert zur Bestellung in EK (Null bedeutet Wert ist inaktiv)
        /// </summary>
        public decimal nose_maximalauftragswert
        {
            get { return this._nose_maximalauftragswert; }

            // 0 switches the maximum check off.
            set { this.CheckPropertyChanged("nose_maximalauftragswert", ref this._nose_maximalauftragswert, ref value); }
        }

        /// <summary>
        /// NOSE_OFFENE_AUFTRAEGE_NUTZEN 
        /// Offene Aufträge beim Bestellvorschlag Verwenden
        /// </summary>
        public bool nose_offene_auftraege_nutzen
        {
            get { return this._nose_offene_auftraege_nutzen; }

            set { this.CheckPropertyChanged("nose_offene_auftraege_nutzen", ref this._nose_offene_auftraege_nutzen, ref value); }
        }

        /// <summary>
        /// NOSE_BEIG 
        /// beliebige Infoinformation intern
        /// </summary>
        public string nose_beig
        {
            get { return this._nose_beig; }

            set { this.CheckPropertyChanged("nose_beig", ref this._nose_beig, ref value); }
        }

        /// <summary>
        /// NOSE_LIEFERTERMIN_HEUTE_PLUS 
        /// Liefertermin: heute plus Anzahl Tage
        /// </summary>
        public short nose_liefertermin_heute_plus
        {
            get { return this._nose_liefertermin_heute_plus; }

            set { this.CheckPropertyChanged("nose_liefertermin_heute_plus", ref this._nose_liefertermin_heute_plus, ref value); }
        }

        /// <summary>
        /// NOSE_DATUM_LETZTE_AUSFUEHRUNG
        /// Letzte Ausführung vom 
        /// </summary>
        public DateTime? nose_datum_letzte_ausfuehrung
        {
            get { return this._nose_datum_letzte_ausfuehrung; }

            set { this.CheckPropertyChanged("nose_datum_letzte_ausfuehrung", ref this._nose_datum_letzte_ausfuehrung, ref value); }
        }

        /// <summary>
        /// NOSE_EDITOR
        /// Bearbeiter 
        /// </summary>
        public short nose_editor
        {
            get { return this._nose_editor; }

            set { this.CheckPropertyChanged("nose_editor", ref this._nose_editor, ref value); }
        }

        /// <summary>
        /// NOSE_EDITDAT
        /// Bearbeitungsdatum
        /// </summary>
        public DateTime nose_editdat
        {
            get { return this._nose_editdat; }

            set { this.CheckPropertyChanged("nose_editdat", ref this._nose_editdat, ref value); }
        }

        /// <summary>
        /// NOSE_ANLAGEDATUM
        /// Anlagedatum
        /// </summary>
        public DateTime nose_anlagedatum
        {
            get { return this._nose_anlagedatum; }

            set { this.CheckPropertyChanged("nose_anlagedatum", ref this._nose_anlagedatum, ref value); }
        }

        /// <summary>
        /// NOSE_AUFTRAG_ANLEGEN_WENN_MINDESTWERT_UNTERSCHRITTEN
        /// Bedingt Auftragsanlage wenn Mindestwert unterschritten wird 
        /// (0=inaktiv 1=aktiv)
        /// </summary>
        public bool nose_auftrag_anlegen_wenn_mindestwert_unterschritten
        {
            get { return this._nose_auftrag_anlegen_wenn_mindestwert_unterschritten; }

            set { this.CheckPropertyChanged("nose_auftrag_anlegen_wenn_mindestwert_unterschritten", ref this._nose_auftrag_anlegen_wenn_mindestwert_unterschritten, ref value); }
        }

        /// <summary>
        /// NOSE_AUFTRAG_ANLEGEN_WENN_MAXIMALWERT_UEBERSCHRITTEN
        /// Bedingt Auftragsanlage wenn Maximalwert überschritten wird 
        /// (0=inaktiv 1=aktiv)
        /// </summary>
        public bool nose_auftrag_anlegen_wenn_maximalwert_ueberschritten
        {
            get { return this._nose_auftrag_anlegen_wenn_maximalwert_ueberschritten; }

            set { this.CheckPropertyChanged("nose_auftrag_anlegen_wenn_maximalwert_ueberschritten", ref this._nose_auftrag_anlegen_wenn_maximalwert_ueberschritten, ref value); }
        }

        /// <summary>
        /// NOSE_FREQUENZ
        /// Welche Tage der Woche Bestellrhythmus (0=nur aktueller Tag)
        /// </summary>
        public byte nose_frequenz
        {
            get { return this._nose_frequenz; }

            // 0 means only the current day is used.
            set { this.CheckPropertyChanged("nose_frequenz", ref this._nose_frequenz, ref value); }
        }

        /// <summary>
        /// NOSE_MONTAG
        /// Kommissionierung Montag 
        /// </summary>
        public bool nose_montag
        {
            get { return this._nose_montag; }

            set { this.CheckPropertyChanged("nose_montag", ref this._nose_montag, ref value); }
        }

        /// <summary>
        /// NOSE_DIENSTAG
        /// Kommissionierung Dienstag 
        /// </summary>
        public bool nose_dienstag
        {
            get { return this._nose_dienstag; }

            set { this.CheckPropertyChanged("nose_dienstag", ref this._nose_dienstag, ref value); }
        }

        /// <summary>
        /// NOSE_MITTWOCH
        /// Kommissionierung Mittwoch 
        /// </summary>
        public bool nose_mittwoch
        {
            get { return this._nose_mittwoch; }

            set { this.CheckPropertyChanged("nose_mittwoch", ref this._nose_mittwoch, ref value); }
        }

        /// <summary>
        /// NOSE_DONNERSTAG
        /// Kommissionierung Donnerstag 
        /// </summary>
        public bool nose_donnerstag
        {
            get { return this._nose_donnerstag; }

            set { this.CheckPropertyChanged("nose_donnerstag", ref this._nose_donnerstag, ref value); }
        }

        /// <summary>
        /// NOSE_FREITAG
        /// Kommissionierung Freitag 
        /// </summary>
        public bool nose_freitag
        {
            get { return this._nose_freitag; }

            set { this.CheckPropertyChanged("nose_freitag", ref this._nose_freitag, ref value); }
        }

        /// <summary>
        /// NOSE_SAMSTAG
        /// Kommissionierung Samstag 
        /// </summary>
        public bool nose_samstag
        {
            get { return this._nose_samstag; }

            set { this.CheckPropertyChanged("nose_samstag", ref this._nose_samstag, ref value); }
        }

        /// <summary>
        /// NOSE_SONNTAG
        /// Kommissionierung Sonntag 
        /// </summary>
        public bool nose_sonntag
        {
            get { return this._nose_sonntag; }

            set { this.CheckPropertyChanged("nose_sonntag", ref this._nose_sonntag, ref value); }
        }

        /// <summary>
        /// NOSE_SORTIMENT_AUFRUNDEN
        /// Rundung Auftragsvorschlag 0=Abrunden 1 = Aufrunden (Sortiment)
        /// </summary>
        public bool nose_sortiment_aufrunden
        {
            get { return this._nose_sortiment_aufrunden; }

            set { this.CheckPropertyChanged("nose_sortiment_aufrunden", ref this._nose_sortiment_aufrunden, ref value); }
        }

        /// <summary>
        /// NOSE_KEY_FILI_LIEFERORT
        /// Key des Filialliefertermins
        /// </summary>
        public int? nose_key_fili_lieferort
        {
            get { return this._nose_key_fili_lieferort; }

            set { this.CheckPropertyChanged("nose_key_fili_lieferort", ref this._nose_key_fili_lieferort, ref value); }
        }

        #endregion

        /// <summary>Gibt eine Zeichenfolge zurück, die den Fehler im Objekt umfasst.</summary>
        /// <returns>Fehlermeldung<c>null</c>, wenn alle Angaben korrekt sind; sonst eine Fehlermeldung.</returns>
        public string Error
        {
            get
            {
                // An empty name requests whole-object validation from NosePruefung.
                return this.ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <summary>Ermittelt die Fehlermeldung für die angegebene Eigenschaft.</summary>
        /// <param name="columnName">Name der Eigenschaft, deren Fehlermeldung abgerufen werden soll.</param>
        /// <returns>Fehlermeldung<c>null</c>, wenn alle Angaben korrekt sind; sonst eine Fehlermeldung.</returns>
        public string this[string columnName]
        {
            get
            {
                // Per-property validation; the name must match a property name passed to the
                // setters.
                return this.ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
    }
}
