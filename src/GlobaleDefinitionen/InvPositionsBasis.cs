/*
 * Models one position with its receipt (We) and invoice (Re) figures, a list of per-size rows in
 * Groessen, and properties whose setters mostly go through CheckPropertyChanged. BerechneSummen
 * turns the rows into the position's quantities, costs, prices, ReDelta and discounts. Nothing in
 * this class calls it, so the totals reflect the rows only after an explicit call. The Sortiment
 * text is built on read from rows supplied by the virtual _ErmittelSortimentsGrossen, merged by
 * PosRef in _FasseGroessenZusammnen and formatted by _ErstelleSortiment; clearing the text forces
 * a rebuild. Equality, hashing and the == and != operators compare the stored field values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Artikelverwaltung;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A derived class supplies the rows for the size text by overriding
    /// _ErmittelSortimentsGrossen. It may also write the protected fields _KeyWkop, _KeyWpar,
    /// _WkopBeig and _Groessen directly, and such writes skip CheckPropertyChanged.
    /// </summary>
    public class InvPositionsBasis : AbbildungBasis, IInvPositionsBasis, IEquatable<InvPositionsBasis>
    {
        private bool _IstRechnung;
        private int _KeyAgru;

        private string _RechnungsNr;

        private string _ArtikelBild;
        private string _ArtikelNr;
        private string _Hersteller;
        private string _Herstellerartikelnummer;
        private string _EigeneAuftragsnummer;
        private int _KeyLief;
        private string _Lieferscheinnummer;
        private DateTime _Liefertermin;
        private DateTime _Wareneingangsdatum;
        private DateTime _Rechnungsdatum;
        private string _Lieferant;
        private string _LieferantArtNr;
        private string _LieferantAuftragsNr;
        private string _Filiale;
        private int _KeyFili;
        private string _Model;
        private string _Farbe;
        private string _Saison;
        private short _AgruKeySaison;
        private string _AgruWarengrp;
        private string _Weite;
        private bool _Edi;
        private string _Sortiment;
        private string _RibbonSortiment;
        /// <summary>
        /// BerechneSummen writes every field from _Offen to _EkNettoGesamtPreisRe from _Groessen. A
        /// value set directly stays only until the next call overwrites it. Prices and discounts
        /// are overwritten only when _Groessen has rows.
        /// </summary>
        private int _Offen;
        private int _GesamtDispo;
        private int _WeMenge;
        private int _LsMenge;
        private int _ReMenge;
        private int _ReDelta;
        private decimal _EkBruttoWe;
        private decimal _EkBruttoRe;
        private decimal _RabatteWe;
        private decimal _RabatteRe;
        private decimal _EkNettoWe;
        private decimal _EkNettoRe;
        private decimal _EkNettoWeMitAnreizpraemie;
        private decimal _WeKosten;
        private decimal _ReKosten;
        private decimal _EkNettoGesamtPreisRe;
        private Rechnungsstatus _PositionsStatus;
        protected int _KeyWkop;
        protected short _KeyWpar;
        protected string _WkopBeig;
        private int _KeyIvod;
        private short _KeyIvok;
        /// <summary>
        /// Per-size rows of the position and the input of BerechneSummen. The Sortiment and
        /// RibbonSortiment getters try to build the text only while this list is non-null, even
        /// though the text itself comes from _ErmittelSortimentsGrossen rather than from this list.
        /// </summary>
        protected IList<InvGroesse> _Groessen;

        /// <summary>
        /// Mandant and Filter carry no DataMember attribute, unlike the properties below, yet both
        /// take part in Equals and GetHashCode.
        /// </summary>
        public byte Mandant { get; set; }

        [DataMember]
        public bool IstRechnung
        {
            get { return _IstRechnung; }
            set
            {
                // The stored value is set first. Clearing Sortiment makes the next read rebuild the
                // size text, from invoice quantities (ReMenge) or receipt quantities (WeMenge) as
                // the flag says.
                CheckPropertyChanged("IstRechnung", ref _IstRechnung, ref value);
                Sortiment = string.Empty;
            }
        }

        [DataMember]
        public int KeyAgru
        {
            get { return _KeyAgru; }
            set { CheckPropertyChanged("KeyAgru", ref _KeyAgru, ref value); }
        }

        [DataMember]
        public string RechnungsNr
        {
            get { return _RechnungsNr; }
            set { CheckPropertyChanged("RechnungsNr", ref _RechnungsNr, ref value); }
        }

        [DataMember]
        public string ArtikelBild
        {
            get { return _ArtikelBild; }
            set { CheckPropertyChanged("ArtikelBild", ref _ArtikelBild, ref value); }
        }

        [DataMember]
        public string ArtikelNr
        {
            get { return _ArtikelNr; }
            set { CheckPropertyChanged("ArtikelNr", ref _ArtikelNr, ref value); }
        }

        [DataMember]
        public string Hersteller
        {
            get { return _Hersteller; }
            set { CheckPropertyChanged("Hersteller", ref _Hersteller, ref value); }
        }

        [DataMember]
        public string Herstellerartikelnummer
        {
            get { return _Herstellerartikelnummer; }
            set { CheckPropertyChanged("Herstellerartikelnummer", ref _Herstellerartikelnummer, ref value); }
        }

        [DataMember]
        public string EigeneAuftragsnummer
        {
            get { return _EigeneAuftragsnummer; }
            set { CheckPropertyChanged("EigeneAuftragsnummer", ref _EigeneAuftragsnummer, ref value); }
        }

        [DataMember]
        public int KeyLief
        {
            get { return _KeyLief; }
            set { CheckPropertyChanged("KeyLief", ref _KeyLief, ref value); }
        }

        [DataMember]
        public string Lieferscheinnummer
        {
            get { return _Lieferscheinnummer; }
            set { CheckPropertyChanged("Lieferscheinnummer", ref _Lieferscheinnummer, ref value); }
        }

        [DataMember]
        public DateTime Liefertermin
        {
            get { return _Liefertermin; }
            set { CheckPropertyChanged("Liefertermin", ref _Liefertermin, ref value); }
        }

        [DataMember]
        public DateTime Wareneingangsdatum
        {
            get { return _Wareneingangsdatum; }
            set { CheckPropertyChanged("Wareneingangsdatum", ref _Wareneingangsdatum, ref value); }
        }

        [DataMember]
        public DateTime Rechnungsdatum
        {
            get { return _Rechnungsdatum; }
            set { CheckPropertyChanged("Rechnungsdatum", ref _Rechnungsdatum, ref value); }
        }

        [DataMember]
        public string Lieferant
        {
            get { return _Lieferant; }
            set { CheckPropertyChanged("Lieferant", ref _Lieferant, ref value); }
        }

        [DataMember]
        public string LieferantArtNr
        {
            get { return _LieferantArtNr; }
            set { CheckPropertyChanged("LieferantArtNr", ref _LieferantArtNr, ref value); }
        }

        [DataMember]
        public string LieferantAuftragsNr
        {
            get { return _LieferantAuftragsNr; }
            set { CheckPropertyChanged("LieferantAuftragsNr", ref _LieferantAuftragsNr, ref value); }
        }

        [DataMember]
        public string Filiale
        {
            get { return _Filiale; }
            set { CheckPropertyChanged("Filiale", ref _Filiale, ref value); }
        }

        [DataMember]
        public int KeyFili
        {
            get { return _KeyFili; }
            set { CheckPropertyChanged("KeyFili", ref _KeyFili, ref value); }
        }

        [DataMember]
        public string Model
        {
            get { return _Model; }
            set { CheckPropertyChanged("Model", ref _Model, ref value); }
        }

        [DataMember]
        public string Farbe
        {
            get { return _Farbe; }
            set { CheckPropertyChanged("Farbe", ref _Farbe, ref value); }
        }

        [DataMember]
        public string Saison
        {
            get { return _Saison; }
            set { CheckPropertyChanged("Saison", ref _Saison, ref value); }
        }

        [DataMember]
        public short AgruKeySaison
        {
            get { return _AgruKeySaison; }
            set { CheckPropertyChanged("AgruKeySaison", ref _AgruKeySaison, ref value); }
        }

        [DataMember]
        public string AgruWarengrp
        {
            get { return _AgruWarengrp; }
            set { CheckPropertyChanged("AgruWarengrp", ref _AgruWarengrp, ref value); }
        }

        [DataMember]
        public string Weite
        {
            get { return _Weite; }
            set { CheckPropertyChanged("Weite", ref _Weite, ref value); }
        }

        [DataMember]
        public bool Edi
        {
            get { return _Edi; }
            set { CheckPropertyChanged("Edi", ref _Edi, ref value); }
        }

        [DataMember]
        public string Sortiment
        {
            get
            {
                // The text is built lazily on read and written straight into the field, not
                // through the setter, so CheckPropertyChanged is not called for the built value.
                // If the build yields an empty string, as it does with the base class's empty
                // _ErmittelSortimentsGrossen, the build runs again on every read.
                if (string.IsNullOrWhiteSpace(_Sortiment) && _Groessen != null)
                {
                    _Sortiment = _ErstelleSortiment();
                }
                return _Sortiment;
            }
            // Assigning an empty or whitespace value is how a rebuild is requested. While
            // _Groessen is null, no rebuild happens and the getter returns the stored value as it
            // is.
            set { CheckPropertyChanged("Sortiment", ref _Sortiment, ref value); }
        }

        [DataMember]
        public string RibbonSortiment
        {
            get
            {
                // Reading this property builds Sortiment as a side effect when that text is empty.
                // The value returned is _RibbonSortiment, which changes only through this setter.
                if (string.IsNullOrWhiteSpace(_Sortiment) && _Groessen != null)
                {
                    _Sortiment = _ErstelleSortiment();
                }
                return _RibbonSortiment;
            }
            set { CheckPropertyChanged("RibbonSortiment", ref _RibbonSortiment, ref value); }
        }

        [DataMember]
        public int Offen
        {
            get { return _Offen; }
            set { CheckPropertyChanged("Offen", ref _Offen, ref value); }
        }

        [DataMember]
        public int GesamtDispo
        {
            get { return _GesamtDispo; }
            set { CheckPropertyChanged("GesamtDispo", ref _GesamtDispo, ref value); }
        }

        [DataMember]
        public int WeMenge
        {
            get { return _WeMenge; }
            set { CheckPropertyChanged("WeMenge", ref _WeMenge, ref value); }
        }

        [DataMember]
        public int LsMenge
        {
            get { return _LsMenge; }
            set { CheckPropertyChanged("LsMenge", ref _LsMenge, ref value); }
        }

        [DataMember]
        public int ReMenge
        {
            get { return _ReMenge; }
            set { CheckPropertyChanged("ReMenge", ref _ReMenge, ref value); }
        }

        /// <summary>
        /// Invoiced minus received quantity, set by BerechneSummen. It is negative when fewer
        /// pieces are invoiced than received; for example, ReMenge 10 and WeMenge 12 give -2.
        /// </summary>
        [DataMember]
        public int ReDelta
        {
            get { return _ReDelta; }
            set { CheckPropertyChanged("ReDelta", ref _ReDelta, ref value); }
        }

        /// <summary>
        /// EkBruttoWe and the other four EK prices are copied from the first row of _Groessen by
        /// BerechneSummen, not averaged over the rows.
        /// </summary>
        [DataMember]
        public decimal EkBruttoWe
        {
            get { return _EkBruttoWe; }
            set { CheckPropertyChanged("EkBruttoWe", ref _EkBruttoWe, ref value); }
        }

        [DataMember]
        public decimal EkBruttoRe
        {
            get { return (_EkBruttoRe); }
            set { CheckPropertyChanged("EkBruttoRe", ref _EkBruttoRe, ref value); }
        }

        [DataMember]
        public decimal RabatteWe
        {
            get { return _RabatteWe; }
            set { CheckPropertyChanged("RabatteWe", ref _RabatteWe, ref value); }
        }

        [DataMember]
        public decimal RabatteRe
        {
            get { return _RabatteRe; }
            set { CheckPropertyChanged("RabatteRe", ref _RabatteRe, ref value); }
        }

        [DataMember]
        public decimal EkNettoWe
        {
            get { return _EkNettoWe; }
            set { CheckPropertyChanged("EkNettoWe", ref _EkNettoWe, ref value); }
        }

        [DataMember]
        public decimal EkNettoRe
        {
            get { return _EkNettoRe; }
            set { CheckPropertyChanged("EkNettoRe", ref _EkNettoRe, ref value); }
        }

        [DataMember]
        public decimal EkNettoWeMitAnreizpraemie
        {
            get { return _EkNettoWeMitAnreizpraemie; }
            set { CheckPropertyChanged("EkNettoWeMitAnreizpraemie", ref _EkNettoWeMitAnreizpraemie, ref value); }
        }

        [DataMember]
        public decimal WeKosten
        {
            get { return _WeKosten; }
            set { CheckPropertyChanged("WeKosten", ref _WeKosten, ref value); }
        }

        [DataMember]
        public decimal ReKosten
        {
            get { return _ReKosten; }
            set { CheckPropertyChanged("ReKosten", ref _ReKosten, ref value); }
        }

        /// <summary>
        /// Sum of ReMenge times EkNettoRe over the rows that BerechneSummen counts for the invoice.
        /// For example, counted rows with 3 at 12.50 and 2 at 10.00 give 37.50 + 20.00 = 57.50.
        /// </summary>
        [DataMember]
        public decimal EkNettoGesamtPreisRe
        {
            get { return _EkNettoGesamtPreisRe; }
            set { CheckPropertyChanged("EkNettoGesamtPreisRe", ref _EkNettoGesamtPreisRe, ref value); }
        }

        [DataMember]
        public Rechnungsstatus PositionsStatus
        {
            get { return _PositionsStatus; }
            set { CheckPropertyChanged("PositionsStatus", ref _PositionsStatus, ref value); }
        }

        [DataMember]
        public int KeyWkop
        {
            get { return _KeyWkop; }
            set { CheckPropertyChanged("KeyWkop", ref _KeyWkop, ref value); }
        }

        [DataMember]
        public string WkopBeig
        {
            get { return _WkopBeig; }
            set { CheckPropertyChanged("WkopBeig", ref _WkopBeig, ref value); }
        }

        [DataMember]
        public short KeyWpar
        {
            get { return _KeyWpar; }
            set { CheckPropertyChanged("KeyWpar", ref _KeyWpar, ref value); }
        }

        [DataMember]
        public int KeyIvod
        {
            get { return _KeyIvod; }
            set { CheckPropertyChanged("KeyIvod", ref _KeyIvod, ref value); }
        }

        [DataMember]
        public short KeyIvok
        {
            get { return _KeyIvok; }
            set { CheckPropertyChanged("KeyIvok", ref _KeyIvok, ref value); }
        }

        [DataMember]
        public IList<InvGroesse> Groessen
        {
            get { return (_Groessen); }
            set { CheckPropertyChanged("Groessen", ref _Groessen, ref value); }
        }

        public override string ToString()
        {
            return string.Format("ArtikelNr {0} KeyAgru {1} Herstellerartikelnummer {2}, PositionsStatus {3}, Ausgewaehlt {4}", ArtikelNr, KeyAgru, Herstellerartikelnummer, PositionsStatus, Ausgewaehlt);
        }

        public string Filter { get; set; }

        /// <summary>
        /// Recomputes the totals from _Groessen. A null list leaves every total unchanged. An empty
        /// list sets quantities, costs, ReDelta and EkNettoGesamtPreisRe to zero but keeps the
        /// previous prices and discounts. Each result is assigned through its property setter, so
        /// each passes through CheckPropertyChanged.
        /// </summary>
        public void BerechneSummen()
        {
            if (_Groessen == null) return;

            // Offen, GesamtDispo, WeMenge and WeKosten add up every row, unlike LsMenge and the
            // invoice totals below, which drop repeated rows.
            Offen = _Groessen.Sum(x => x.Offen);
            GesamtDispo = _Groessen.Sum(x => x.GesamtDispo);
            WeMenge = _Groessen.Sum(x => x.WeMenge);

            // Rows are reduced to distinct (KeyWpag, LsMenge) pairs before summing, so rows that
            // share one KeyWpag with an equal LsMenge count once. Example: (5, 10), (5, 10), (6,
            // 4) give 10 + 4 = 14. Two different KeyWpag values with equal LsMenge both count, and
            // so do equal KeyWpag values with different LsMenge.
            LsMenge = _Groessen.Select(x => new { x.KeyWpag, x.LsMenge }).Distinct().Sum(x => x.LsMenge);

            WeKosten = _Groessen.Sum(x => x.WeKosten);

            int rechnungsmenge = 0;
            decimal rechnungskosten = 0;
            decimal rechnungsnetto = 0;
            // Starts at -1, so the first row is counted for any KeyIvop other than -1.
            int lastkeyivop = -1;

            foreach (InvGroesse gr in Groessen)
            {
                // A row is skipped only when its KeyIvop equals that of the row counted just
                // before it, so only adjacent repeats collapse and the list order matters. KeyIvop
                // 7, 7, 8, 7 counts the first, third and fourth rows. Rows with KeyIvop 0 are
                // never collapsed, so each of them counts.
                if (gr.KeyIvop != lastkeyivop || gr.KeyIvop == 0)
                {
                    lastkeyivop = gr.KeyIvop;
                    rechnungsmenge += gr.ReMenge;
                    rechnungskosten += gr.ReKosten;
                    // Each counted row uses its own EkNettoRe, so this total can differ from
                    // ReMenge times the EkNettoRe property, which is taken from the first row
                    // only.
                    rechnungsnetto += gr.ReMenge * gr.EkNettoRe;
                }
            }
            ReMenge = rechnungsmenge;
            ReKosten = rechnungskosten;
            EkNettoGesamtPreisRe = rechnungsnetto;

            // Reads the totals just assigned, so it must stay after the ReMenge and WeMenge
            // assignments.
            ReDelta = ReMenge - WeMenge;
            // With no rows, First below would throw, so prices and discounts keep their previous
            // values.
            if (_Groessen == null || !_Groessen.Any()) return;

            // Prices come from the first row alone; differing prices on later rows do not affect
            // these properties.
            EkBruttoRe = _Groessen.First().EkBruttoRe;
            EkBruttoWe = _Groessen.First().EkBruttoWe;
            EkNettoRe = _Groessen.First().EkNettoRe;
            EkNettoWe = _Groessen.First().EkNettoWe;
            EkNettoWeMitAnreizpraemie = _Groessen.First().EkNettoWeMitAnreizpraemie;


            // Both calls read the prices and costs through the properties assigned above, so they
            // must run after those assignments. The receipt-side discount uses
            // EkNettoWeMitAnreizpraemie, not EkNettoWe.
            RabatteRe = RabattErmittler.BerechneRabattFuer(EkBruttoRe, EkNettoRe, ReKosten);
            RabatteWe = RabattErmittler.BerechneRabattFuer(EkBruttoWe, EkNettoWeMitAnreizpraemie, WeKosten);
        }

        /// <summary>
        /// Joins one entry per merged size in the form Groesse::menge;;offen, with @@ between
        /// entries. The size name is trimmed and an Offen of 0 is written as a single space.
        /// </summary>
        private string _ErstelleSortiment()
        {
            var groessen = _FasseGroessenZusammnen(_ErmittelSortimentsGrossen());
            string sortiment = string.Empty;
            int menge;
            foreach (InvGroesse gr in groessen)
            {
                // The separator is added before the row is checked, so a skipped row after written
                // text still leaves an @@. Trace: 38 with menge 2 and Offen 0, then 39 with menge
                // 0, then 40 with menge 1 and Offen 3 yields 38::2;; @@@@40::1;;3. Skipped rows at
                // the start add nothing, because the text is still empty then.
                if (sortiment.Length > 0) sortiment += "@@";
                menge = IstRechnung ? gr.ReMenge : gr.WeMenge;
                // Rows with no size name, or with a zero quantity on the side chosen by
                // IstRechnung, are left out. Negative quantities are written.
                if (gr.Groesse != null && menge != 0)
                {
                    sortiment += string.Format("{0}::{1};;{2}", gr.Groesse.Trim(), menge.ToString(), gr.Offen == 0 ? " " : gr.Offen.ToString());
                }
            }
            return sortiment;
        }

        /// <summary>
        /// Merges rows with the same PosRef into one, in ascending PosRef order. ReMenge and
        /// Groesse come from the group's first row in source order, while WeMenge and Offen are
        /// summed. Fields not listed keep their defaults. Example: two rows with PosRef 3, WeMenge
        /// 2 and 1, and ReMenge 3 each become one row with WeMenge 3 and ReMenge 3.
        /// </summary>
        private IEnumerable<InvGroesse> _FasseGroessenZusammnen(IEnumerable<InvGroesse> ermittelSortimentsGrossen)
        {
            var gruppe = from x in ermittelSortimentsGrossen
                         group x by x.PosRef into zuliste
                         orderby zuliste.Key
                         select zuliste;

            var gruppenListe = from g in gruppe
                               select
                                   new InvGroesse
                                   {
                                       PosRef =
                                           (byte)
                                           ((from y in g
                                             select y.PosRef).First()),
                                       ReMenge =
                                           (int)((from y in g
                                                  select y.ReMenge).First()),
                                       WeMenge =
                                           (int)((from y in g
                                                  select y.WeMenge).Sum()),
                                       Offen =
                                           (int)((from y in g
                                                  select y.Offen).Sum()),
                                       Groesse =
                                           (from y in g
                                            select y.Groesse).First()
                                   };

            // ToList runs the grouping query once, so _ErstelleSortiment iterates a fixed list
            // instead of regrouping on enumeration.
            return gruppenListe.ToList();
        }

        /// <summary>
        /// The base version returns no rows, so the size text stays empty. A derived class
        /// overrides this to supply the rows that _FasseGroessenZusammnen merges.
        /// </summary>
        protected virtual IEnumerable<InvGroesse> _ErmittelSortimentsGrossen()
        {
            return new List<InvGroesse>();
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            var ids = new Dictionary<string, object>();
            return ids;
        }

        public override IComparable Kennzeichen
        {
            get { return (true); }
        }

        /// <summary>
        /// Returns a new object on every read, so two reads are never the same reference and never
        /// equal under object's default Equals.
        /// </summary>
        public override object Schluessel
        {
            get { return (new object()); }
        }

        public override string Bezeichnung
        {
            get { return (string.Empty); }
        }

        /// <summary>
        /// Compares stored fields rather than getters. _Sortiment is compared as stored, so a
        /// position whose text has been built differs from an otherwise equal one whose text has
        /// not. This overload does not check the runtime type, and Groessen is compared through
        /// IstGleich.
        /// </summary>
        public bool Equals(InvPositionsBasis other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _AgruKeySaison == other._AgruKeySaison && string.Equals(_AgruWarengrp, other._AgruWarengrp) && string.Equals(_ArtikelBild, other._ArtikelBild) && string.Equals(_ArtikelNr, other._ArtikelNr) && _Edi.Equals(other._Edi) && string.Equals(_EigeneAuftragsnummer, other._EigeneAuftragsnummer) && _EkBruttoRe == other._EkBruttoRe && _EkBruttoWe == other._EkBruttoWe && _EkNettoGesamtPreisRe == other._EkNettoGesamtPreisRe && _EkNettoWeMitAnreizpraemie == other._EkNettoWeMitAnreizpraemie && _EkNettoRe == other._EkNettoRe && _EkNettoWe == other._EkNettoWe && string.Equals(_Farbe, other._Farbe) && string.Equals(_Filiale, other._Filiale) && _GesamtDispo == other._GesamtDispo && string.Equals(_Hersteller, other._Hersteller) && string.Equals(_Herstellerartikelnummer, other._Herstellerartikelnummer) && _IstRechnung.Equals(other._IstRechnung) && _KeyAgru == other._KeyAgru && _KeyFili == other._KeyFili && _KeyIvod == other._KeyIvod && _KeyIvok == other._KeyIvok && _KeyLief == other._KeyLief && _KeyWkop == other._KeyWkop && _KeyWpar == other._KeyWpar && string.Equals(_Lieferant, other._Lieferant) && string.Equals(_LieferantArtNr, other._LieferantArtNr) && string.Equals(_LieferantAuftragsNr, other._LieferantAuftragsNr) && string.Equals(_Lieferscheinnummer, other._Lieferscheinnummer) && _Liefertermin.Equals(other._Liefertermin) && _LsMenge == other._LsMenge && string.Equals(_Model, other._Model) && _Offen == other._Offen && _PositionsStatus == other._PositionsStatus && _RabatteRe == other._RabatteRe && _RabatteWe == other._RabatteWe && _Rechnungsdatum.Equals(other._Rechnungsdatum) && string.Equals(_RechnungsNr, other._RechnungsNr) && _ReDelta == other._ReDelta && _ReKosten == other._ReKosten && _ReMenge == other._ReMenge && string.Equals(_RibbonSortiment, other._RibbonSortiment) && string.Equals(_Saison, other._Saison) && string.Equals(_Sortiment, other._Sortiment) && _Wareneingangsdatum.Equals(other._Wareneingangsdatum) && string.Equals(_Weite, other._Weite) && _WeKosten == other._WeKosten && _WeMenge == other._WeMenge && string.Equals(_WkopBeig, other._WkopBeig) && string.Equals(Filter, other.Filter) && _Groessen.IstGleich(other._Groessen) && Mandant == other.Mandant;
        }

        /// <summary>
        /// Requires the exact same runtime type, so through this overload an instance of a derived
        /// class never equals a plain InvPositionsBasis.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((InvPositionsBasis)obj);
        }

        /// <summary>
        /// Built from the same fields as Equals, except that Groessen contributes only its element
        /// count. Because every field is mutable, the hash changes whenever any property
        /// changes. An instance used as a dictionary key or in a hash set must not be modified
        /// while it is stored there.
        /// </summary>
        public override int GetHashCode()
        {
            // Each field is folded in by multiplying by 397 and XOR-ing. unchecked lets the
            // products wrap around instead of throwing when the project compiles with overflow
            // checking.
            unchecked
            {
                int hashCode = _AgruKeySaison.GetHashCode();
                hashCode = (hashCode * 397) ^ (_AgruWarengrp != null ? _AgruWarengrp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_ArtikelBild != null ? _ArtikelBild.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_ArtikelNr != null ? _ArtikelNr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Edi.GetHashCode();
                hashCode = (hashCode * 397) ^ (_EigeneAuftragsnummer != null ? _EigeneAuftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _EkBruttoRe.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkBruttoWe.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkNettoGesamtPreisRe.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkNettoWeMitAnreizpraemie.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkNettoRe.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkNettoWe.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Farbe != null ? _Farbe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Filiale != null ? _Filiale.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _GesamtDispo;
                hashCode = (hashCode * 397) ^ (_Groessen != null ? _Groessen.Count : 0);
                hashCode = (hashCode * 397) ^ (_Hersteller != null ? _Hersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Herstellerartikelnummer != null ? _Herstellerartikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _IstRechnung.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyAgru;
                hashCode = (hashCode * 397) ^ _KeyFili;
                hashCode = (hashCode * 397) ^ _KeyIvod;
                hashCode = (hashCode * 397) ^ _KeyIvok.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyLief;
                hashCode = (hashCode * 397) ^ _KeyWkop;
                hashCode = (hashCode * 397) ^ _KeyWpar.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Lieferant != null ? _Lieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LieferantArtNr != null ? _LieferantArtNr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LieferantAuftragsNr != null ? _LieferantAuftragsNr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Lieferscheinnummer != null ? _Lieferscheinnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Liefertermin.GetHashCode();
                hashCode = (hashCode * 397) ^ _LsMenge;
                hashCode = (hashCode * 397) ^ (_Model != null ? _Model.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Offen;
                hashCode = (hashCode * 397) ^ (int)_PositionsStatus;
                hashCode = (hashCode * 397) ^ _RabatteRe.GetHashCode();
                hashCode = (hashCode * 397) ^ _RabatteWe.GetHashCode();
                hashCode = (hashCode * 397) ^ _Rechnungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_RechnungsNr != null ? _RechnungsNr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _ReDelta;
                hashCode = (hashCode * 397) ^ _ReKosten.GetHashCode();
                hashCode = (hashCode * 397) ^ _ReMenge;
                hashCode = (hashCode * 397) ^ (_RibbonSortiment != null ? _RibbonSortiment.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Saison != null ? _Saison.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Sortiment != null ? _Sortiment.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Wareneingangsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Weite != null ? _Weite.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _WeKosten.GetHashCode();
                hashCode = (hashCode * 397) ^ _WeMenge;
                hashCode = (hashCode * 397) ^ (_WkopBeig != null ? _WkopBeig.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Filter != null ? Filter.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals, which returns true for the same reference or two nulls
        /// and false when only one side is null. Otherwise it calls the virtual Equals(object),
        /// including its runtime type check.
        /// </summary>
        public static bool operator ==(InvPositionsBasis left, InvPositionsBasis right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(InvPositionsBasis left, InvPositionsBasis right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Each explicit IInvPositionsBasis member from here on forwards with a base call to the
        /// AbbildungBasis member of the same name. A base call is non-virtual, so an override of
        /// that member in this or a derived class is bypassed when the member is called through the
        /// interface.
        /// </summary>
        string IInvPositionsBasis.Pruefung(string prop, IPruefung settings, IAbbildung vorSchicht)
        {
            return base.Pruefung(prop, settings, vorSchicht);
        }

        string IInvPositionsBasis.ErmittleUnterschiede<T>(T other)
        {
            return base.ErmittleUnterschiede(other);
        }

        bool IInvPositionsBasis.IstGleich<T>(T other)
        {
            return base.IstGleich(other);
        }

        string IInvPositionsBasis.ErmittleFehlermeldung(string prop, IPruefung settings, IAbbildung vorSchicht)
        {
            return base.ErmittleFehlermeldung(prop, settings, vorSchicht);
        }

        Dictionary<string, object> IInvPositionsBasis.ErzeugeID(object[] ids)
        {
            return base.ErzeugeID(ids);
        }

        void IInvPositionsBasis.OnPropertyChanged<T>(Expression<Func<T>> sender)
        {
            base.OnPropertyChanged(sender);
        }

        string IInvPositionsBasis.PropertyName<T>(Expression<Func<T>> sender)
        {
            return base.PropertyName(sender);
        }

        string IInvPositionsBasis.GetPropertyname<T>(Expression<Func<T>> sender)
        {
            return base.GetPropertyname(sender);
        }

        string IInvPositionsBasis.GetPropertyName<T>(Expression<Func<T, object>> sender)
        {
            return base.GetPropertyName(sender);
        }

        void IInvPositionsBasis.OnPropertyChanged(string name)
        {
            base.OnPropertyChanged(name);
        }
    }
}
