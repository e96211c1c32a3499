/*
 * Holds one order-line record as a data contract: article, supplier, branch and date data,
 * quantity and price totals, and a list of per-size entries (AnbPositionGroesse) from which
 * several values are derived. All setters except those of Mandant and PositionsId hand their
 * backing field by reference to CheckPropertyChanged from the base class. The size-based texts
 * (assortment strings, size range, customer text) are built on first read and cached in their
 * fields. Replacing Groessen clears most of these caches. BerechneSummen rolls the size entries up
 * into the position's quantities and prices and needs a non-empty size list. AktualisiereAus
 * copies most members from another instance, and Equals, GetHashCode and the operators give value
 * equality over nearly all backing fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Artikelverwaltung;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Only members marked DataMember are serialized. PositionsId, Kennzeichen, Schluessel and
    /// Bezeichnung carry IgnoreDataMember and stay out. No member sets an Order.
    /// </summary>
    [DataContract]
    public class AnbPosition : AbbildungBasis, IAbbildung, IEquatable<AnbPosition>
    {
        /// <summary>
        /// Equals and GetHashCode read these backing fields directly rather than the properties. A
        /// lazily built text therefore counts only once it has been cached by a read.
        /// </summary>
        int _BestellNr;
        string _Bestellstatus;
        short _LfdNr;
        int _KeyAgru;
        byte _KeyAaus;
        int _IdentNr;
        string _Artikelnummer;
        string _Beig;
        string _Bildname;
        string _Hersteller;
        int _KeyHerst;
        string _Herstellerartikelnummer;
        string _Lieferant;
        int _KeyLief;
        string _Lieferantenartikelnummer;
        string _Modell;
        string _Farbe;
        short _KeySaison;
        string _Saison;
        short _KeyAuftragsSaison;
        string _AuftragsSaison;
        string _Handelsmarke;
        string _Bemerkung;
        string _Weite;
        bool _EdiArtikel;
        string _EigeneAuftragsnummer;
        string _Bemerkungsfeld;
        string _Lieferantenauftragsnummer;
        string _Lieferscheinnummer;
        string _Referenznummer;
        DateTime _Liefertermin;
        DateTime _Wareneingangsdatum;
        string _Filiale;
        int _KeyFili;
        int _Offen;
        /// <summary>
        /// Cache behind SortimentOffen. Null or whitespace means "not built yet", so an empty
        /// result, such as no size with Offen above zero, is built again on every read.
        /// </summary>
        string _SortimentOffen;
        int _Menge;
        int _GdMenge;
        int _OffeneDispoMenge;
        int _LieferMenge;
        /// <summary>
        /// Cache behind SortimentGd, filled from the sizes whose GdMenge is above zero.
        /// </summary>
        string _SortimentGd;
        int _BuchungsMenge;
        int _WeMenge;
        int _DesAdvMenge;
        int _DesAdvWeMenge;
        /// <summary>
        /// Cache behind SortimentDesAdv. It is filled from the sizes whose LieferMenge is above
        /// zero, not from DesAdvMenge.
        /// </summary>
        string _SortimentDesAdv;
        decimal _EkBrutto;
        decimal _Rabatte;
        decimal _Kalkulation;
        decimal _EkNettoEinzelpreis;
        decimal _EkBruttoEinzelpreis;
        decimal _EkNetto;
        decimal _EkKosten;
        decimal _VkWert;
        string _Diff;
        string _Kundenbestellung;
        bool _KundenbestellungZuGeordnet;
        /// <summary>
        /// Cache behind KundenAnzeigeText. AktualisiereAus does not copy it, and Equals and
        /// GetHashCode do not include it.
        /// </summary>
        string _KundenAnzeigeText;
        string _Rechnungsnummer;

        int _Valuta;
        decimal _VkAkt;
        decimal _VkSoll;
        decimal _UVP;
        decimal _Kurs;
        int _KeyWkop;
        short _KeyWpar;
        int _KeyWpag;
        string _Versandnummer;
        string _Paketnummer;
        string _Waehrung;
        byte _DesAdvStatus;
        /// <summary>
        /// Per-size entries feeding BerechneSummen, the cached texts, HatDesAdv and the size part
        /// of equality. The text getters and _VergleicheGroessen accept null here, but
        /// BerechneSummen and HatDesAdv do not.
        /// </summary>
        IList<AnbPositionGroesse> _Groessen;
        DateTime? _RechnungsDatum;
        /// <summary>
        /// Cache behind MinUndMaxGroesse, filled from the first and the last size in PosRef order.
        /// </summary>
        string _MinUndMaxGroesse;
        int? _KeyVert;
        int? _KeyAkez;
        DateTime? _Geprueft;

        bool _Verteilt;
        string _Verteilung;
        int? _KeyFiliLieferort;
        string _Warengruppe;
        private string _SelviroLieferantenAnr;

        /// <summary>
        /// Nicht von MSSQL gefüllt
        /// </summary>
        [IgnoreDataMember]
        public string PositionsId { get; set; }

        /// <summary>
        /// In every CheckPropertyChanged setter of this class, the string literal passed is the
        /// property's own name. A renamed property keeps that pairing only if the literal changes
        /// with it.
        /// </summary>
        [DataMember]
        public int BestellNr { get { return _BestellNr; } set { CheckPropertyChanged("BestellNr", ref _BestellNr, ref value); } }
        [DataMember]
        public string Bestellstatus { get { return _Bestellstatus; } set { CheckPropertyChanged("Bestellstatus", ref _Bestellstatus, ref value); } }
        [DataMember]
        public short LfdNr { get { return _LfdNr; } set { CheckPropertyChanged("LfdNr", ref _LfdNr, ref value); } }
        [DataMember]
        public int KeyAgru { get { return _KeyAgru; } set { CheckPropertyChanged("KeyAgru", ref _KeyAgru, ref value); } }
        [DataMember]
        public byte KeyAaus { get { return _KeyAaus; } set { CheckPropertyChanged("KeyAaus", ref _KeyAaus, ref value); } }
        [DataMember]
        public int IdentNr { get { return _IdentNr; } set { CheckPropertyChanged("IdentNr", ref _IdentNr, ref value); } }
        [DataMember]
        public string Artikelnummer { get { return _Artikelnummer; } set { CheckPropertyChanged("Artikelnummer", ref _Artikelnummer, ref value); } }
        [DataMember]
        public string Beig { get { return _Beig; } set { CheckPropertyChanged("Beig", ref _Beig, ref value); } }
        [DataMember]
        public string Bildname { get { return _Bildname; } set { CheckPropertyChanged("Bildname", ref _Bildname, ref value); } }
        [DataMember]
        public string Hersteller { get { return _Hersteller; } set { CheckPropertyChanged("Hersteller", ref _Hersteller, ref value); } }
        [DataMember]
        public int KeyHerst { get { return _KeyHerst; } set { CheckPropertyChanged("KeyHerst", ref _KeyHerst, ref value); } }
        [DataMember]
        public string Herstellerartikelnummer { get { return _Herstellerartikelnummer; } set { CheckPropertyChanged("Herstellerartikelnummer", ref _Herstellerartikelnummer, ref value); } }
        [DataMember]
        public string Lieferant { get { return _Lieferant; } set { CheckPropertyChanged("Lieferant", ref _Lieferant, ref value); } }
        [DataMember]
        public int KeyLief { get { return _KeyLief; } set { CheckPropertyChanged("KeyLief", ref _KeyLief, ref value); } }
        [DataMember]
        public string Lieferantenartikelnummer { get { return _Lieferantenartikelnummer; } set { CheckPropertyChanged("Lieferantenartikelnummer", ref _Lieferantenartikelnummer, ref value); } }
        [DataMember]
        public string Modell { get { return _Modell; } set { CheckPropertyChanged("Modell", ref _Modell, ref value); } }
        [DataMember]
        public string Farbe { get { return _Farbe; } set { CheckPropertyChanged("Farbe", ref _Farbe, ref value); } }
        [DataMember]
        public short KeySaison { get { return _KeySaison; } set { CheckPropertyChanged("KeySaison", ref _KeySaison, ref value); } }
        [DataMember]
        public string Saison { get { return _Saison; } set { CheckPropertyChanged("Saison", ref _Saison, ref value); } }
        [DataMember]
        public short KeyAuftragsSaison { get { return _KeyAuftragsSaison; } set { CheckPropertyChanged("KeyAuftragsSaison", ref _KeyAuftragsSaison, ref value); } }
        [DataMember]
        public string AuftragsSaison { get { return _AuftragsSaison; } set { CheckPropertyChanged("AuftragsSaison", ref _AuftragsSaison, ref value); } }
        [DataMember]
        public string Handelsmarke { get { return _Handelsmarke; } set { CheckPropertyChanged("Handelsmarke", ref _Handelsmarke, ref value); } }
        [DataMember]
        public string Bemerkung { get { return _Bemerkung; } set { CheckPropertyChanged("Bemerkung", ref _Bemerkung, ref value); } }
        [DataMember]
        public string Weite { get { return _Weite; } set { CheckPropertyChanged("Weite", ref _Weite, ref value); } }
        [DataMember]
        public bool EdiArtikel { get { return _EdiArtikel; } set { CheckPropertyChanged("EdiArtikel", ref _EdiArtikel, ref value); } }
        [DataMember]
        public string EigeneAuftragsnummer { get { return _EigeneAuftragsnummer; } set { CheckPropertyChanged("EigeneAuftragsnummer", ref _EigeneAuftragsnummer, ref value); } }
        [DataMember]
        public string Bemerkungsfeld { get { return _Bemerkungsfeld; } set { CheckPropertyChanged("Bemerkungsfeld", ref _Bemerkungsfeld, ref value); } }
        [DataMember]
        public string Lieferantenauftragsnummer { get { return _Lieferantenauftragsnummer; } set { CheckPropertyChanged("Lieferantenauftragsnummer", ref _Lieferantenauftragsnummer, ref value); } }
        [DataMember]
        public string Lieferscheinnummer { get { return _Lieferscheinnummer; } set { CheckPropertyChanged("Lieferscheinnummer", ref _Lieferscheinnummer, ref value); } }
        [DataMember]
        public string Referenznummer { get { return _Referenznummer; } set { CheckPropertyChanged("Referenznummer", ref _Referenznummer, ref value); } }
        /// <summary>
        /// With EmitDefaultValue false, Liefertermin is left out of the serialized data while it
        /// holds default(DateTime). An instance read from data without it keeps that default.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public DateTime Liefertermin { get { return _Liefertermin; } set { CheckPropertyChanged("Liefertermin", ref _Liefertermin, ref value); } }
        /// <summary>
        /// Same serialization rule as Liefertermin. AktualisiereAus copies this date, and Equals
        /// compares it by value.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public DateTime Wareneingangsdatum { get { return _Wareneingangsdatum; } set { CheckPropertyChanged("Wareneingangsdatum", ref _Wareneingangsdatum, ref value); } }
        [DataMember]
        public string Filiale { get { return _Filiale; } set { CheckPropertyChanged("Filiale", ref _Filiale, ref value); } }
        [DataMember]
        public int KeyFili { get { return _KeyFili; } set { CheckPropertyChanged("KeyFili", ref _KeyFili, ref value); } }

        /// <summary>
        /// BerechneSummen sets this as the sum of the sizes' Offen values. _BerechneUvp reads it to
        /// decide whether UVP is taken from a size or set to 0.
        /// </summary>
        [DataMember]
        public int Offen
        {
            get { return _Offen; }
            set { CheckPropertyChanged("Offen", ref _Offen, ref value); }
        }

        [DataMember]
        public string SortimentOffen
        {
            // The text is built only when the cache is blank and the size list is not null. The
            // getter writes the field directly, so building it does not pass through
            // CheckPropertyChanged.
            get
            {
                if (string.IsNullOrWhiteSpace(_SortimentOffen) && _Groessen != null)
                {
                    // Example: sizes "38" (Offen 2, EkNetto 10.50) and "39" (Offen 1, EkNetto
                    // 10.50), plus "40" (Offen 0), in PosRef order give "38::2;;P@@39::1;;". P is
                    // 10.50 formatted in the current culture. "40" is filtered out, and the
                    // repeated price is written only once.
                    _SortimentOffen = _ErstelleSortiment(_Groessen.Where(x => x.Offen > 0).OrderBy(g => g.PosRef), "Offen");
                }
                return _SortimentOffen;
            }
            // Setting null or whitespace makes the next read rebuild the text from the sizes. Any
            // other value is returned as stored, whether or not it still matches the sizes.
            set
            {
                CheckPropertyChanged("SortimentOffen", ref _SortimentOffen, ref value);
            }
        }

        /// <summary>
        /// BerechneSummen sets Menge to the sum of the sizes' Menge. A total of 0 makes the
        /// unit-price helpers return 0 and switches BerechneSummen to the first size's prices.
        /// </summary>
        [DataMember]
        public int Menge { get { return _Menge; } set { CheckPropertyChanged("Menge", ref _Menge, ref value); } }
        [DataMember]
        public int GdMenge { get { return _GdMenge; } set { CheckPropertyChanged("GdMenge", ref _GdMenge, ref value); } }
        /// <summary>
        /// Summed by BerechneSummen and compared in Equals. AktualisiereAus does not copy it.
        /// </summary>
        [DataMember]
        public int OffeneDispoMenge { get { return _OffeneDispoMenge; } set { CheckPropertyChanged("OffeneDispoMenge", ref _OffeneDispoMenge, ref value); } }
        /// <summary>
        /// Summed by BerechneSummen and copied by AktualisiereAus. Equals and GetHashCode leave it
        /// out.
        /// </summary>
        [DataMember]
        public int LieferMenge { get { return _LieferMenge; } set { CheckPropertyChanged("LieferMenge", ref _LieferMenge, ref value); } }

        [DataMember]
        public string SortimentGd
        {
            // Same lazy rule as SortimentOffen. Each entry carries the size's GdMenge, and the
            // type key passed is "Dispo".
            get
            {
                if (string.IsNullOrWhiteSpace(_SortimentGd) && _Groessen != null)
                {
                    _SortimentGd = _ErstelleSortiment(_Groessen.Where(x => x.GdMenge > 0).OrderBy(g => g.PosRef), "Dispo");
                }
                return _SortimentGd;
            }
            set
            {
                CheckPropertyChanged("SortimentGd", ref _SortimentGd, ref value);
            }
        }

        /// <summary>
        /// Summed by BerechneSummen and compared in Equals. AktualisiereAus does not copy it.
        /// </summary>
        [DataMember]
        public int BuchungsMenge { get { return _BuchungsMenge; } set { CheckPropertyChanged("BuchungsMenge", ref _BuchungsMenge, ref value); } }
        [DataMember]
        public int WeMenge { get { return _WeMenge; } set { CheckPropertyChanged("WeMenge", ref _WeMenge, ref value); } }
        [DataMember]
        public int DesAdvMenge { get { return _DesAdvMenge; } set { CheckPropertyChanged("DesAdvMenge", ref _DesAdvMenge, ref value); } }
        /// <summary>
        /// Summed by BerechneSummen and compared in Equals. AktualisiereAus does not copy it.
        /// </summary>
        [DataMember]
        public int DesAdvWeMenge { get { return _DesAdvWeMenge; } set { CheckPropertyChanged("DesAdvWeMenge", ref _DesAdvWeMenge, ref value); } }

        [DataMember]
        public string SortimentDesAdv
        {
            // Same lazy rule. Sizes are selected by LieferMenge above zero, and each entry carries
            // that LieferMenge.
            get
            {
                if (string.IsNullOrWhiteSpace(_SortimentDesAdv) && _Groessen != null)
                {
                    _SortimentDesAdv = _ErstelleSortiment(_Groessen.Where(x => x.LieferMenge > 0).OrderBy(g => g.PosRef), "DesAdv");
                }
                return _SortimentDesAdv;
            }
            set
            {
                CheckPropertyChanged("SortimentDesAdv", ref _SortimentDesAdv, ref value);
            }
        }

        /// <summary>
        /// After BerechneSummen this is the sum of Menge × size EkBrutto, rounded to two decimals.
        /// When the total Menge is 0 it is the first size's EkBrutto instead.
        /// </summary>
        [DataMember]
        public decimal EkBrutto { get { return _EkBrutto; } set { CheckPropertyChanged("EkBrutto", ref _EkBrutto, ref value); } }
        /// <summary>
        /// BerechneSummen fills this from RabattErmittler, using the EkBrutto, EkNetto and EkKosten
        /// totals it has just computed.
        /// </summary>
        [DataMember]
        public decimal Rabatte { get { return _Rabatte; } set { CheckPropertyChanged("Rabatte", ref _Rabatte, ref value); } }
        /// <summary>
        /// No code in this class computes Kalkulation. It is only stored, copied by AktualisiereAus
        /// and compared.
        /// </summary>
        [DataMember]
        public decimal Kalkulation { get { return _Kalkulation; } set { CheckPropertyChanged("Kalkulation", ref _Kalkulation, ref value); } }
        /// <summary>
        /// Total EkNetto divided by total Menge, rounded to two decimals. It is 0.00 for Menge 0
        /// unless the Menge-0 branch of BerechneSummen puts the first size's price here.
        /// </summary>
        [DataMember]
        public decimal EkNettoEinzelpreis { get { return _EkNettoEinzelpreis; } set { CheckPropertyChanged("EkNettoEinzelpreis", ref _EkNettoEinzelpreis, ref value); } }
        [DataMember]
        public decimal EkBruttoEinzelpreis { get { return _EkBruttoEinzelpreis; } set { CheckPropertyChanged("EkBruttoEinzelpreis", ref _EkBruttoEinzelpreis, ref value); } }
        /// <summary>
        /// After BerechneSummen this is the rounded sum of Menge × size EkNetto, a total for the
        /// position. In the Menge-0 case it holds the first size's unit price instead.
        /// </summary>
        [DataMember]
        public decimal EkNetto { get { return _EkNetto; } set { CheckPropertyChanged("EkNetto", ref _EkNetto, ref value); } }
        [DataMember]
        public decimal EkKosten { get { return _EkKosten; } set { CheckPropertyChanged("EkKosten", ref _EkKosten, ref value); } }
        /// <summary>
        /// Rounded sum of Menge × size VkWert. Unlike the purchase prices, it is not replaced when
        /// the total Menge is 0.
        /// </summary>
        [DataMember]
        public decimal VkWert { get { return _VkWert; } set { CheckPropertyChanged("VkWert", ref _VkWert, ref value); } }
        [DataMember]
        public string Diff { get { return _Diff; } set { CheckPropertyChanged("Diff", ref _Diff, ref value); } }

        /// <summary>
        /// BerechneSummen does not derive this position-level value. Only
        /// KundenbestellungZuGeordnet and KundenAnzeigeText look at the per-size Kundenbestellung
        /// texts.
        /// </summary>
        [DataMember]
        public string Kundenbestellung
        {
            get { return _Kundenbestellung; }
            set { CheckPropertyChanged("Kundenbestellung", ref _Kundenbestellung, ref value); }
        }

        /// <summary>
        /// BerechneSummen sets this to true when at least one size has a non-empty
        /// Kundenbestellung. AktualisiereAus does not copy it, and Equals does not compare it.
        /// </summary>
        [DataMember]
        public bool KundenbestellungZuGeordnet
        {
            get { return _KundenbestellungZuGeordnet; }
            set { CheckPropertyChanged("KundenbestellungZuGeordnet", ref _KundenbestellungZuGeordnet, ref value); }
        }

        [DataMember]
        public string KundenAnzeigeText
        {
            // Same lazy rule as the assortment texts, using sizes with a non-empty
            // Kundenbestellung in PosRef order. Each entry adds only the Kundenbestellung text,
            // with no size or quantity. Customer texts "A1" and "B2" give "A1@@B2". Sizes whose
            // Groesse is null contribute nothing.
            get
            {
                if (string.IsNullOrWhiteSpace(_KundenAnzeigeText) && _Groessen != null)
                {
                    _KundenAnzeigeText = _ErstelleSortiment(_Groessen.Where(x => !string.IsNullOrEmpty(x.Kundenbestellung)).OrderBy(g => g.PosRef), "Kunde");
                }
                return _KundenAnzeigeText;
            }
            set
            {
                CheckPropertyChanged("KundenAnzeigeText", ref _KundenAnzeigeText, ref value);
            }
        }

        [DataMember]
        public string Rechnungsnummer { get { return _Rechnungsnummer; } set { CheckPropertyChanged("Rechnungsnummer", ref _Rechnungsnummer, ref value); } }
        
        [DataMember]
        public int Valuta
        {
            get { return _Valuta; }
            set { CheckPropertyChanged("Valuta", ref _Valuta, ref value); }
        }
        /// <summary>
        /// BerechneSummen copies VkAkt from the first size in list order, not from the first by
        /// PosRef.
        /// </summary>
        [DataMember]
        public decimal VkAkt
        {
            get { return _VkAkt; }
            set { CheckPropertyChanged("VkAkt", ref _VkAkt, ref value); }
        }
        /// <summary>
        /// Rounded sum of Menge × size VkSoll. When the total Menge is 0, BerechneSummen uses the
        /// first size's VkSoll instead.
        /// </summary>
        [DataMember]
        public decimal VkSoll
        {
            get { return _VkSoll; }
            set { CheckPropertyChanged("VkSoll", ref _VkSoll, ref value); }
        }
        /// <summary>
        /// Set by _BerechneUvp to the first size's VkSoll, a per-size value and not the VkSoll
        /// total, when Offen or Menge is nonzero. Otherwise it is 0.
        /// </summary>
        [DataMember]
        public decimal UVP
        {
            get { return _UVP; }
            set { CheckPropertyChanged("UVP", ref _UVP, ref value); }
        }
        /// <summary>
        /// BerechneSummen copies Kurs from the first size in list order. The other sizes are not
        /// consulted.
        /// </summary>
        [DataMember]
        public decimal Kurs
        {
            get { return _Kurs; }
            set { CheckPropertyChanged("Kurs", ref _Kurs, ref value); }
        }
        [DataMember]
        public int KeyWkop
        {
            get { return _KeyWkop; }
            set { CheckPropertyChanged("KeyWkop", ref _KeyWkop, ref value); }
        }
        [DataMember]
        public short KeyWpar
        {
            get { return _KeyWpar; }
            set { CheckPropertyChanged("KeyWpar", ref _KeyWpar, ref value); }
        }
        /// <summary>
        /// KeyWpag is part of Equals and GetHashCode, but AktualisiereAus does not copy it, unlike
        /// KeyWkop and KeyWpar.
        /// </summary>
        [DataMember]
        public int KeyWpag
        {
            get { return _KeyWpag; }
            set { CheckPropertyChanged("KeyWpag", ref _KeyWpag, ref value); }
        }
        [DataMember]
        public string Versandnummer
        {
            get { return _Versandnummer; }
            set { CheckPropertyChanged("Versandnummer", ref _Versandnummer, ref value); }
        }
        [DataMember]
        public string Paketnummer
        {
            get { return _Paketnummer; }
            set { CheckPropertyChanged("Paketnummer", ref _Paketnummer, ref value); }
        }
        /// <summary>
        /// BerechneSummen copies Waehrung from the first size in list order.
        /// </summary>
        [DataMember]
        public string Waehrung
        {
            get { return _Waehrung; }
            set { CheckPropertyChanged("Waehrung", ref _Waehrung, ref value); }
        }
        [DataMember]
        public byte DesAdvStatus
        {
            get { return _DesAdvStatus; }
            set { CheckPropertyChanged("DesAdvStatus", ref _DesAdvStatus, ref value); }
        }
        /// <summary>
        /// The getter returns the list itself. Adding, removing or editing entries does not clear
        /// the cached texts; only assigning a list through the setter does. The data contract
        /// serializers set members in alphabetical order by default, so on reading, Groessen is
        /// assigned before MinUndMaxGroesse and the Sortiment texts. The serialized texts therefore
        /// survive that reset.
        /// </summary>
        [DataMember]
        public IList<AnbPositionGroesse> Groessen
        {
            get { return _Groessen; }
            set
            {
                // The cached texts are cleared after the new list is stored so that the next read
                // rebuilds them from the new sizes; the notifications afterwards tell bound views
                // to read them again. KundenAnzeigeText keeps its old value.
                CheckPropertyChanged("Groessen", ref _Groessen, ref value);
                _SetzeAbhaengigeTexteZurueck();
                OnPropertyChanged(() => MinUndMaxGroesse);
                OnPropertyChanged(() => SortimentGd);
                OnPropertyChanged(() => SortimentOffen);
                OnPropertyChanged(() => SortimentDesAdv);
            }
        }

        /// <summary>
        /// With EmitDefaultValue false, a null RechnungsDatum is not written. AktualisiereAus does
        /// not copy it, although Equals compares it.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)] public DateTime? RechnungsDatum { get { return _RechnungsDatum; } set { CheckPropertyChanged("RechnungsDatum", ref _RechnungsDatum, ref value); } }

        /// <summary>
        /// Each cache is cleared through its setter, so every cleared text passes through
        /// CheckPropertyChanged under its own name.
        /// </summary>
        private void _SetzeAbhaengigeTexteZurueck()
        {
            MinUndMaxGroesse = null;
            SortimentGd = null;
            SortimentOffen = null;
            SortimentDesAdv = null;
        }

        [DataMember]
        public string MinUndMaxGroesse
        {
            // There is no null check on the list here because _ErstelleGroessenAlsText returns
            // early for a null or empty list. The field then stays blank and the build is retried
            // on each read.
            get
            {
                if (string.IsNullOrWhiteSpace(_MinUndMaxGroesse))
                {
                    _ErstelleGroessenAlsText();
                }
                return _MinUndMaxGroesse;
            }
            set
            {
                CheckPropertyChanged("MinUndMaxGroesse", ref _MinUndMaxGroesse, ref value);
            }
        }

        /// <summary>
        /// The range uses the first and last entries after sorting by PosRef, not the smallest and
        /// largest size text. Sizes "38", "39", "40" with rising PosRef give "38 - 40". A single
        /// size, or equal end values, gives just "38". When both ends are null, the field becomes
        /// null.
        /// </summary>
        private void _ErstelleGroessenAlsText()
        {
            if (_Groessen == null || !_Groessen.Any())
            {
                return;
            }
            var geordnete = _Groessen.OrderBy(g => g.PosRef).ToList();
            var minGroesse = geordnete.First().Groesse;
            var maxGroesse = geordnete.Last().Groesse;
            if (minGroesse == maxGroesse)
            {
                _MinUndMaxGroesse = minGroesse;
                return;
            }
            _MinUndMaxGroesse = minGroesse + " - " + maxGroesse;
        }

        /// <summary>
        /// Auto-property, so setting it bypasses CheckPropertyChanged. It takes part in Equals and
        /// GetHashCode, but AktualisiereAus does not copy it.
        /// </summary>
        [DataMember]
        public byte Mandant { get; set; }

        [DataMember]
        public int? KeyVert
        {
            get { return _KeyVert; }
            set { CheckPropertyChanged("KeyVert", ref _KeyVert, ref value); }
        }

        [DataMember]
        public int? KeyAkez
        {
            get { return _KeyAkez; }
            set { CheckPropertyChanged("KeyAkez", ref _KeyAkez, ref value); }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public DateTime? Geprueft
        {
            get { return _Geprueft; }
            set { CheckPropertyChanged("Geprueft", ref _Geprueft, ref value); }
        }

        [DataMember]
        public bool Verteilt
        {
            get { return _Verteilt; }
            set { CheckPropertyChanged("Verteilt", ref _Verteilt, ref value); }
        }

        [DataMember]
        public string Verteilung
        {
            get { return _Verteilung; }
            set { CheckPropertyChanged("Verteilung", ref _Verteilung, ref value); }
        }

        [DataMember]
        public int? KeyFiliLieferort
        {
            get { return _KeyFiliLieferort; }
            set { CheckPropertyChanged("KeyFiliLieferort", ref _KeyFiliLieferort, ref value); }
        }

        [DataMember]
        public string Warengruppe
        {
            get { return _Warengruppe; }
            set { CheckPropertyChanged("Warengruppe", ref _Warengruppe, ref value); }
        }

        [DataMember]
        public string SelviroLieferantenAnr
        {
            get
            {
                return _SelviroLieferantenAnr;
            }
            set
            {
                CheckPropertyChanged("SelviroLieferantenAnr", ref _SelviroLieferantenAnr, ref value);
            }
        }

        /// <summary>
        /// The identifier is built from the type name and Schluessel. Schluessel returns the same
        /// constant for every instance, so the key part passed here does not vary between
        /// positions.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("AnbPosition", Schluessel);
        }

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung each return one constant string for every
        /// instance and are excluded from serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return ""; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return ""; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Rolls the size entries up into this position's totals. Later steps read properties set
        /// by earlier ones, so the order of the assignments matters.
        /// </summary>
        public void BerechneSummen()
        {
            // Sum on a null list throws ArgumentNullException. The First calls below throw
            // InvalidOperationException on an empty list, so a non-null, non-empty Groessen is a
            // precondition.
            Menge = _Groessen.Sum(x => x.Menge);
            GdMenge = _Groessen.Sum(x => x.GdMenge);
            OffeneDispoMenge = _Groessen.Sum(x => x.OffeneDispoMenge);
            BuchungsMenge = _Groessen.Sum(x => x.BuchungsMenge);
            WeMenge = _Groessen.Sum(x => x.WeMenge);
            Offen = _Groessen.Sum(x => x.Offen);
            DesAdvMenge = _Groessen.Sum(x => x.DesAdvMenge);
            DesAdvWeMenge = _Groessen.Sum(x => x.DesAdvWeMenge);
            LieferMenge = _Groessen.Sum(x => x.LieferMenge);

            // Value totals are Σ Menge × unit price, rounded to two decimals with Math.Round's
            // default to-even midpoint rule. Example: sizes with Menge 2 at 10.00 and Menge 3 at
            // 12.00 give EkNetto 56.00.
            EkNetto = Math.Round(_Groessen.Sum(x => x.Menge * x.EkNetto), 2);
            // This must follow the Menge and EkNetto assignments, because the helper reads both
            // properties. In the example, 56.00 / 5 = 11.20.
            EkNettoEinzelpreis = _ErmittleEkNettoEinzelpreis();
            EkBrutto = Math.Round(_Groessen.Sum(x => x.Menge * x.EkBrutto), 2);
            EkBruttoEinzelpreis = _ErmittleEkBruttoEinzelpreis();
            EkKosten = Math.Round(_Groessen.Sum(x => x.Menge * x.EkKosten), 2);
            VkWert = Math.Round(_Groessen.Sum(x => x.Menge * x.VkWert), 2);
            VkSoll = Math.Round(_Groessen.Sum(x => x.Menge * x.VkSoll), 2);

            // VkAkt is taken from the list's first entry in list order. No PosRef sort is applied
            // here.
            VkAkt = _Groessen.First().VkAkt;
            // _BerechneUvp reads Offen and Menge, so it must run after both have been summed
            // above.
            UVP = _BerechneUvp();

            // Rabatte is computed before the Menge-0 branch below. It uses the summed totals, not
            // the unit prices substituted there.
            Rabatte = RabattErmittler.BerechneRabattFuer(EkBrutto, EkNetto, EkKosten);
            Kurs = _Groessen.First().Kurs;
            Waehrung = _Groessen.First().Waehrung;
            // Verteilt is true only when every size is marked Verteilt. An empty list gives false.
            Verteilt = _IstErstverteilungAngewendet();
            KundenbestellungZuGeordnet = _IstKundenbestellungZuGeordnet();
            // The unit-price helpers return 0 for a total Menge of 0, so this branch puts the
            // first size's prices in their place. EkNetto and EkBrutto then hold unit prices
            // rather than totals. VkWert, UVP and Rabatte keep the values computed above.
            if (Menge == 0)
            {
                EkNetto = _Groessen.First().EkNetto;
                EkNettoEinzelpreis = EkNetto;
                EkBrutto = _Groessen.First().EkBrutto;
                EkBruttoEinzelpreis = EkBrutto;
                EkKosten = _Groessen.First().EkKosten;
                VkSoll = _Groessen.First().VkSoll;
            }
        }

        /// <summary>
        /// All returns true on an empty sequence. The Any check makes an empty list count as not
        /// distributed.
        /// </summary>
        private bool _IstErstverteilungAngewendet()
        {
            if (_Groessen.Any())
            {
                return _Groessen.All(g => g.Verteilt);
            }
            return false;
        }

        /// <summary>
        /// An empty list, or one whose sizes all have a null or empty Kundenbestellung, gives
        /// false.
        /// </summary>
        private bool _IstKundenbestellungZuGeordnet()
        {
            if (_Groessen.Any())
            {
                return _Groessen.Any(g => !string.IsNullOrEmpty(g.Kundenbestellung));
            }
            return false;
        }
        /// <summary>
        /// Returns the first size's VkSoll in list order, a per-size value, when Offen or Menge is
        /// nonzero. It returns 0 when both are 0.
        /// </summary>
        private decimal _BerechneUvp()
        {
            if (Offen != 0 || Menge != 0)
            {
                return _Groessen.First().VkSoll;
            }
            return 0;
        }

        /// <summary>
        /// Joins the given sizes into "Groesse::amount;;price" entries separated by "@@". The
        /// amount field depends on typ: LieferMenge for "DesAdv", GdMenge for "Dispo", Offen for
        /// "Offen". For "Kunde" only the Kundenbestellung text is added. A null sequence gives an
        /// empty string.
        /// </summary>
        private string _ErstelleSortiment(IEnumerable<AnbPositionGroesse> groessen, string typ)
        {
            string erg = string.Empty;
            if (groessen == null)
            {
                return string.Empty;
            }

            // Starting value compared against the first size's EkNetto. With it, the first entry
            // normally prints its price.
            decimal aktuellerEkNettoWert = -999999;

            foreach (var gr in groessen)
            {
                // The separator is added before every entry once the text is non-empty, never in
                // front of the first one.
                if (erg.Length > 0)
                {
                    erg += "@@";
                }
                var aktEkNettoWert = string.Empty;
                // The price is written only when it differs from the previous entry's EkNetto.
                // Runs of equal prices print it once, at the first entry, and leave the field
                // after ";;" empty otherwise. The price is formatted with the current culture.
                if (aktuellerEkNettoWert != gr.EkNetto)
                {
                    aktuellerEkNettoWert = gr.EkNetto;
                    aktEkNettoWert = gr.EkNetto.ToString(CultureInfo.CurrentCulture);
                }
                // Entries with a null Groesse add no text of their own. Groesse is trimmed before
                // it is written.
                if (gr.Groesse != null)
                {
                    
                    // A typ other than these four strings adds no text for the entry. The
                    // comparison is ordinal and case-sensitive.
                    if (typ == "DesAdv")
                    {
                        erg += string.Format("{0}::{1};;{2}", gr.Groesse.Trim(), gr.LieferMenge, aktEkNettoWert);
                    }
                    else if (typ == "Dispo")
                    {
                        erg += string.Format("{0}::{1};;{2}", gr.Groesse.Trim(), gr.GdMenge, aktEkNettoWert);
                    }
                    else if (typ == "Offen")
                    {
                        erg += string.Format("{0}::{1};;{2}", gr.Groesse.Trim(), gr.Offen, aktEkNettoWert);
                    }
                    else if (typ == "Kunde")
                    {
                        erg += gr.Kundenbestellung;
                    }
                }
            }
            return erg;
        }

        /// <summary>
        /// Divides the total by Menge and rounds to two decimals. A total Menge of 0 returns 0.00
        /// instead of dividing, which avoids a DivideByZeroException. A negative total Menge still
        /// divides.
        /// </summary>
        private decimal _ErmittleEkNettoEinzelpreis()
        {
            if (Menge != 0)
            {
                return Math.Round(EkNetto / Menge, 2);
            }
            return 0.00M;
        }

        /// <summary>
        /// Same rule as the EkNetto helper: EkBrutto / Menge rounded to two decimals, or 0.00 when
        /// Menge is 0.
        /// </summary>
        private decimal _ErmittleEkBruttoEinzelpreis()
        {
            if (Menge != 0)
            {
                return Math.Round(EkBrutto / Menge, 2);
            }
            return 0.00M;
        }

        /// <summary>
        /// Diagnostic text of keys and quantities. A null KeyVert is formatted as an empty string
        /// by string.Format.
        /// </summary>
        public override string ToString()
        {
            return string.Format("KeyWkop {0} KeyWpar {1} KeyWpag {2} KeyVert {3} BestellNr {4} LfdNr {5} DesAdvMenge {6}, DesAdvStatus {7}, Menge {8}, WeMenge {9}, Lieferscheinnummer {10}", KeyWkop, KeyWpar, KeyWpag, KeyVert, BestellNr, LfdNr, DesAdvMenge, DesAdvStatus, Menge, WeMenge, Lieferscheinnummer);
        }

        /// <summary>
        /// Reads the Groessen property, so a null list makes Any throw ArgumentNullException. The
        /// result is true as soon as one size has KeyDadk above zero.
        /// </summary>
        public bool HatDesAdv()
        {
            return Groessen.Any(g => g.KeyDadk > 0);
        }

        /// <summary>
        /// Copies values from position through this instance's setters, so a null argument throws
        /// NullReferenceException. Handelsmarke, Bemerkung, SortimentOffen, OffeneDispoMenge,
        /// BuchungsMenge and DesAdvWeMenge are not copied. Neither are KundenbestellungZuGeordnet,
        /// KundenAnzeigeText, KeyWpag, RechnungsDatum, MinUndMaxGroesse, Mandant, KeyVert, KeyAkez,
        /// KeyFiliLieferort, Warengruppe, SelviroLieferantenAnr and PositionsId.
        /// </summary>
        public void AktualisiereAus(AnbPosition position)
        {
            BestellNr = position.BestellNr;
            Bestellstatus = position.Bestellstatus;
            LfdNr = position.LfdNr;
            KeyAgru = position.KeyAgru;
            KeyAaus = position.KeyAaus;
            IdentNr = position.IdentNr;
            Artikelnummer = position.Artikelnummer;
            Beig = position.Beig; // Artikelbezeichnung muss auch gelesen werden, wenn Stammdaten aktualisiert wird
            Bildname = position.Bildname;
            Hersteller = position.Hersteller;
            KeyHerst = position.KeyHerst;
            Herstellerartikelnummer = position.Herstellerartikelnummer;
            Lieferant = position.Lieferant;
            KeyLief = position.KeyLief;
            Lieferantenartikelnummer = position.Lieferantenartikelnummer;
            Modell = position.Modell;
            Farbe = position.Farbe;
            KeySaison = position.KeySaison;
            Saison = position.Saison;
            KeyAuftragsSaison = position.KeyAuftragsSaison;
            AuftragsSaison = position.AuftragsSaison;
            Weite = position.Weite;
            EdiArtikel = position.EdiArtikel;
            EigeneAuftragsnummer = position.EigeneAuftragsnummer;
            Bemerkungsfeld = position.Bemerkungsfeld;
            Lieferantenauftragsnummer = position.Lieferantenauftragsnummer;
            Lieferscheinnummer = position.Lieferscheinnummer;
            Referenznummer = position.Referenznummer;
            Liefertermin = position.Liefertermin;
            Wareneingangsdatum = position.Wareneingangsdatum;
            Filiale = position.Filiale;
            KeyFili = position.KeyFili;
            Offen = position.Offen;
            // Reading position.SortimentGd can build and cache the text on the source instance.
            // Here the copied value is cleared again when Groessen is assigned further down.
            SortimentGd = position.SortimentGd;
            Menge = position.Menge;
            WeMenge = position.WeMenge;
            DesAdvMenge = position.DesAdvMenge;
            GdMenge = position.GdMenge;
            LieferMenge = position.LieferMenge;
            // Like SortimentGd, this copied text is cleared by the later Groessen assignment. It
            // is then rebuilt from the copied sizes on the next read.
            SortimentDesAdv = position.SortimentDesAdv;
            EkBrutto = position.EkBrutto;
            Rabatte = position.Rabatte;
            Kalkulation = position.Kalkulation;
            EkNettoEinzelpreis = position.EkNettoEinzelpreis;
            EkBruttoEinzelpreis = position.EkBruttoEinzelpreis;
            EkNetto = position.EkNetto;
            EkKosten = position.EkKosten;
            VkWert = position.VkWert;
            Diff = position.Diff;
            Kundenbestellung = position.Kundenbestellung;
            Rechnungsnummer = position.Rechnungsnummer;
            Valuta = position.Valuta;
            VkAkt = position.VkAkt;
            VkSoll = position.VkSoll;
            UVP = position.UVP;
            Kurs = position.Kurs;
            KeyWkop = position.KeyWkop;
            KeyWpar = position.KeyWpar;
            Versandnummer = position.Versandnummer;
            Paketnummer = position.Paketnummer;
            Waehrung = position.Waehrung;
            DesAdvStatus = position.DesAdvStatus;
            // Assigning Groessen clears this instance's SortimentGd, SortimentOffen,
            // SortimentDesAdv and MinUndMaxGroesse. All four then follow the copied sizes, while
            // KundenAnzeigeText keeps its old cached value.
            Groessen = position.Groessen;
            Verteilung = position.Verteilung;
            Geprueft = position.Geprueft;
            Verteilt = position.Verteilt;
            Groessen = position.Groessen;
        }

        /// <summary>
        /// Compares backing fields rather than properties, so texts not yet built compare as
        /// stored. Handelsmarke, Bemerkung, LieferMenge, KundenAnzeigeText,
        /// KundenbestellungZuGeordnet and SelviroLieferantenAnr are not compared.
        /// </summary>
        public bool Equals(AnbPosition other)
        {
            // ReferenceEquals is used instead of == because this class's == operator calls back
            // into Equals.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // string.Equals is an ordinal, case-sensitive comparison in which two nulls are equal.
            // The nullable fields compare equal when both are null.
            return _BestellNr == other._BestellNr
                   && string.Equals(_Bestellstatus, other._Bestellstatus)
                   && _LfdNr == other._LfdNr
                   && _KeyAgru == other._KeyAgru
                   && _KeyAaus == other._KeyAaus
                   && _IdentNr == other._IdentNr
                   && string.Equals(_Artikelnummer, other._Artikelnummer)
                   && string.Equals(_Beig, other._Beig)
                   && string.Equals(_Bildname, other._Bildname)
                   && string.Equals(_Hersteller, other._Hersteller)
                   && _KeyHerst == other._KeyHerst
                   && string.Equals(_Herstellerartikelnummer, other._Herstellerartikelnummer)
                   && string.Equals(_Lieferant, other._Lieferant)
                   && _KeyLief == other._KeyLief
                   && string.Equals(_Lieferantenartikelnummer, other._Lieferantenartikelnummer)
                   && string.Equals(_Modell, other._Modell)
                   && string.Equals(_Farbe, other._Farbe)
                   && _KeySaison == other._KeySaison
                   && string.Equals(_Saison, other._Saison)
                   && _KeyAuftragsSaison == other._KeyAuftragsSaison
                   && string.Equals(_AuftragsSaison, other._AuftragsSaison)
                   && string.Equals(_Weite, other._Weite)
                   && _EdiArtikel.Equals(other._EdiArtikel)
                   && string.Equals(_EigeneAuftragsnummer, other._EigeneAuftragsnummer)
                   && string.Equals(_Bemerkungsfeld, other._Bemerkungsfeld)
                   && string.Equals(_Lieferantenauftragsnummer, other._Lieferantenauftragsnummer)
                   && string.Equals(_Lieferscheinnummer, other._Lieferscheinnummer)
                   && string.Equals(_Referenznummer, other._Referenznummer)
                   && _Liefertermin.Equals(other._Liefertermin)
                   && _Wareneingangsdatum.Equals(other._Wareneingangsdatum)
                   && string.Equals(_Filiale, other._Filiale)
                   && _KeyFili == other._KeyFili
                   && _Offen == other._Offen
                   && string.Equals(_SortimentOffen, other._SortimentOffen)
                   && string.Equals(_SortimentGd, other._SortimentGd)
                   && _Menge == other._Menge
                   && _GdMenge == other._GdMenge
                   && _OffeneDispoMenge == other._OffeneDispoMenge
                   && _BuchungsMenge == other._BuchungsMenge
                   && _WeMenge == other._WeMenge
                   && _DesAdvMenge == other._DesAdvMenge
                   && _DesAdvWeMenge == other._DesAdvWeMenge
                   && string.Equals(_SortimentDesAdv, other._SortimentDesAdv)
                   && _EkBrutto == other._EkBrutto
                   && _Rabatte == other._Rabatte
                   && _Kalkulation == other._Kalkulation
                   && _EkNettoEinzelpreis == other._EkNettoEinzelpreis
                   && _EkBruttoEinzelpreis == other._EkBruttoEinzelpreis
                   && _EkNetto == other._EkNetto
                   && _EkKosten == other._EkKosten
                   && _VkWert == other._VkWert
                   && string.Equals(_Diff, other._Diff)
                   && string.Equals(_Kundenbestellung, other._Kundenbestellung)
                   && string.Equals(_Rechnungsnummer, other._Rechnungsnummer)
                   && _Valuta == other._Valuta
                   && _VkAkt == other._VkAkt
                   && _VkSoll == other._VkSoll
                   && _UVP == other._UVP
                   && _Kurs == other._Kurs
                   && _KeyWkop == other._KeyWkop
                   && _KeyWpar == other._KeyWpar
                   && _KeyWpag == other._KeyWpag
                   && string.Equals(_Versandnummer, other._Versandnummer)
                   && string.Equals(_Paketnummer, other._Paketnummer)
                   && string.Equals(_Waehrung, other._Waehrung)
                   && _DesAdvStatus == other._DesAdvStatus
                   && _VergleicheGroessen(_Groessen, other.Groessen)
                   && _RechnungsDatum.Equals(other._RechnungsDatum)
                   && string.Equals(_MinUndMaxGroesse, other._MinUndMaxGroesse)
                   && _KeyVert == other._KeyVert
                   && _KeyAkez == other._KeyAkez
                   && _Geprueft.Equals(other._Geprueft)
                   && _Verteilt.Equals(other._Verteilt)
                   && string.Equals(_Verteilung, other._Verteilung)
                   && _KeyFiliLieferort == other._KeyFiliLieferort
                   && string.Equals(_Warengruppe, other._Warengruppe)
                   && string.Equals(PositionsId, other.PositionsId)
                   && Mandant == other.Mandant;
        }

        /// <summary>
        /// Two null lists are equal, and one null list is not. Otherwise each element must be found
        /// in the other list through its Contains, so order and repeats are ignored: [a, a, b]
        /// equals [b, a]. Each check scans the other list, so cost grows with the product of both
        /// lengths.
        /// </summary>
        private bool _VergleicheGroessen(IList<AnbPositionGroesse> groessen, IList<AnbPositionGroesse> anbPositionGroessen)
        {
            if (groessen == null && anbPositionGroessen == null)
            {
                return true;
            }
            if (groessen == null || anbPositionGroessen == null)
            {
                return false;
            }
            return groessen.All(anbPositionGroessen.Contains) && anbPositionGroessen.All(groessen.Contains);
        }

        /// <summary>
        /// The runtime types must match exactly, so an instance of a derived type never equals an
        /// AnbPosition, and the reverse holds too.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((AnbPosition)obj);
        }

        /// <summary>
        /// Combines the same fields as Equals with the multiply-by-397 and XOR scheme; unchecked
        /// lets the int wrap on overflow. The size list contributes an order-independent hash of its
        /// distinct entries, matching Equals. All fields are mutable, so changing a position while it is
        /// a key in a hash set or dictionary loses it.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _BestellNr;
                hashCode = (hashCode * 397) ^ (_Bestellstatus != null ? _Bestellstatus.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _LfdNr.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyAgru;
                hashCode = (hashCode * 397) ^ _KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _IdentNr;
                hashCode = (hashCode * 397) ^ (_Artikelnummer != null ? _Artikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Beig != null ? _Beig.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Bildname != null ? _Bildname.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Hersteller != null ? _Hersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyHerst;
                hashCode = (hashCode * 397) ^ (_Herstellerartikelnummer != null ? _Herstellerartikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Lieferant != null ? _Lieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyLief;
                hashCode = (hashCode * 397) ^ (_Lieferantenartikelnummer != null ? _Lieferantenartikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Modell != null ? _Modell.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Farbe != null ? _Farbe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeySaison.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Saison != null ? _Saison.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyAuftragsSaison.GetHashCode();
                hashCode = (hashCode * 397) ^ (_AuftragsSaison != null ? _AuftragsSaison.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Weite != null ? _Weite.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _EdiArtikel.GetHashCode();
                hashCode = (hashCode * 397) ^ (_EigeneAuftragsnummer != null ? _EigeneAuftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Bemerkungsfeld != null ? _Bemerkungsfeld.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Lieferantenauftragsnummer != null ? _Lieferantenauftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Lieferscheinnummer != null ? _Lieferscheinnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Referenznummer != null ? _Referenznummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Liefertermin.GetHashCode();
                hashCode = (hashCode * 397) ^ _Wareneingangsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Filiale != null ? _Filiale.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyFili;
                hashCode = (hashCode * 397) ^ _Offen;
                hashCode = (hashCode * 397) ^ (_SortimentOffen != null ? _SortimentOffen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_SortimentGd != null ? _SortimentGd.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Menge;
                hashCode = (hashCode * 397) ^ _GdMenge;
                hashCode = (hashCode * 397) ^ _OffeneDispoMenge;
                hashCode = (hashCode * 397) ^ _BuchungsMenge;
                hashCode = (hashCode * 397) ^ _WeMenge;
                hashCode = (hashCode * 397) ^ _DesAdvMenge;
                hashCode = (hashCode * 397) ^ _DesAdvWeMenge;
                hashCode = (hashCode * 397) ^ (_SortimentDesAdv != null ? _SortimentDesAdv.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _Rabatte.GetHashCode();
                hashCode = (hashCode * 397) ^ _Kalkulation.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkNettoEinzelpreis.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkBruttoEinzelpreis.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkKosten.GetHashCode();
                hashCode = (hashCode * 397) ^ _VkWert.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Diff != null ? _Diff.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Kundenbestellung != null ? _Kundenbestellung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Rechnungsnummer != null ? _Rechnungsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Valuta;
                hashCode = (hashCode * 397) ^ _VkAkt.GetHashCode();
                hashCode = (hashCode * 397) ^ _VkSoll.GetHashCode();
                hashCode = (hashCode * 397) ^ _UVP.GetHashCode();
                hashCode = (hashCode * 397) ^ _Kurs.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyWkop;
                hashCode = (hashCode * 397) ^ _KeyWpar.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyWpag;
                hashCode = (hashCode * 397) ^ (_Versandnummer != null ? _Versandnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Paketnummer != null ? _Paketnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Waehrung != null ? _Waehrung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _DesAdvStatus.GetHashCode();
                hashCode = (hashCode * 397) ^ _Groessen.InhaltsHashCode();
                hashCode = (hashCode * 397) ^ _RechnungsDatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_MinUndMaxGroesse != null ? _MinUndMaxGroesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyVert.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyAkez.GetHashCode();
                hashCode = (hashCode * 397) ^ _Geprueft.GetHashCode();
                hashCode = (hashCode * 397) ^ _Verteilt.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Verteilung != null ? _Verteilung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyFiliLieferort.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Warengruppe != null ? _Warengruppe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PositionsId != null ? PositionsId.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false when just one side is
        /// null. Otherwise it calls the virtual Equals(object), so == and Equals always agree.
        /// </summary>
        public static bool operator ==(AnbPosition left, AnbPosition right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Negation of the same static object.Equals call used by ==.
        /// </summary>
        public static bool operator !=(AnbPosition left, AnbPosition right)
        {
            return !Equals(left, right);
        }
    }
}
