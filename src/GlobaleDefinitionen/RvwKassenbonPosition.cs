/*
 * Holds one receipt position together with its article, purchase price, supplier, branch, customer
 * address and contact data, built on AbbildungBasis. Each public data property is marked as a
 * DataMember and routes its writes through the base class's CheckPropertyChanged. Instances can
 * therefore travel as serialized data and still serve as change-reporting rows. The members used
 * to identify or label a record all throw NotSupportedException: _ErmittleID, Kennzeichen,
 * Schluessel, Bezeichnung and the column indexer. So this type only works where no code asks it
 * for a key, a label or a per-column message.
 */
using System;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen {
    public class RvwKassenbonPosition : AbbildungBasis, IAbbildung {
        /// <summary>
        /// Article fields: _WeDatum is the only nullable date, and _KeyAaus and _PosRef are bytes,
        /// so they hold 0 to 255.
        /// </summary>
        private DateTime _Kaufdatum;
        private int _KeyAgru;
        private byte _KeyAaus;
        private string _ArtikelNr;
        private string _HestellerartikelNr;
        private byte _PosRef;
        private string _Groesse;
        private string _GrpsGroesse;
        private string _Modell;
        private string _Weite;
        private string _WeitBez;
        private DateTime? _WeDatum;
        /// <summary>
        /// Prices and discounts are decimals, so an amount such as 19.99 is kept exact rather than
        /// as a binary floating-point approximation.
        /// </summary>
        private Decimal _EkBrutto;
        private Decimal _EkNetto;
        private Decimal _EkKosten;
        private Decimal _RabattProz;
        private Decimal _LieferantenRabatt;
        private Decimal _VkIstHauswaer;
        private int _Menge;
        /// <summary>
        /// Supplier fields: internal key, supplier number, name, return conditions text and the
        /// LiefMitVertrauenslimit flag.
        /// </summary>
        private int _KeyLief;
        private int _LieferantenNr;
        private string _Lieferant;
        private string _LiefRetourenKonditionen;
        private bool _LiefMitVertrauenslimit;
        /// <summary>
        /// Branch key, branch number and branch name, each set on its own.
        /// </summary>
        private int _KeyFili;
        private int _FilialNr;
        private string _Filiale;
        /// <summary>
        /// Customer identity and address; the Postfach, PlzPostfach and PostfachOrt fields sit
        /// beside the street address, with _IstPostfachAdresse as a separate flag.
        /// </summary>
        private int _KeyKund;
        private int _KundenNr;
        private string _Kunde;
        private string _Name1;
        private string _Name2;
        private string _Firma;
        private short _Anschriftsart;
        private bool _IstPostfachAdresse;
        private string _Strasse;
        private string _Hausnummer;
        private string _Plz;
        private string _Ort;
        private string _Land;
        private string _Postfach;
        private string _PlzPostfach;
        private string _PostfachOrt;
        /// <summary>
        /// Contact channels, the Kdap name and position, and an image name.
        /// </summary>
        private string _Telefon;
        private string _Telefax;
        private string _MobilTel;
        private string _Email;
        private string _KdapName;
        private string _KdapPosition;
        private string _BildName;

        /// <summary>
        /// The properties below mostly share one pattern: the getter returns the backing field, and
        /// the setter passes a string literal, the field by ref and the new value by ref to
        /// CheckPropertyChanged. The literal must match the property name, so renaming a property
        /// without its literal sends a name that no longer fits it.
        /// </summary>
        [DataMember]
        public DateTime Kaufdatum {
            get { return _Kaufdatum; }
            set { CheckPropertyChanged("Kaufdatum", ref _Kaufdatum, ref value); }
        }

        [DataMember]
        public int KeyAgru {
            get { return _KeyAgru; }
            set { CheckPropertyChanged("KeyAgru", ref _KeyAgru, ref value); }
        }

        [DataMember]
        public byte KeyAaus {
            get { return _KeyAaus; }
            set { CheckPropertyChanged("KeyAaus", ref _KeyAaus, ref value); }
        }

        [DataMember]
        public string ArtikelNr {
            get { return _ArtikelNr; }
            set { CheckPropertyChanged("ArtikelNr", ref _ArtikelNr, ref value); }
        }

        [DataMember]
        public string HestellerartikelNr {
            get { return _HestellerartikelNr; }
            set { CheckPropertyChanged("HestellerartikelNr", ref _HestellerartikelNr, ref value); }
        }

        [DataMember]
        public byte PosRef {
            get { return _PosRef; }
            set { CheckPropertyChanged("PosRef", ref _PosRef, ref value); }
        }

        [DataMember]
        public string Groesse {
            get { return _Groesse; }
            set { CheckPropertyChanged("Groesse", ref _Groesse, ref value); }
        }

        [DataMember]
        public string GrpsGroesse {
            get { return _GrpsGroesse; }
            set { CheckPropertyChanged("GrpsGroesse", ref _GrpsGroesse, ref value); }
        }

        [DataMember]
        public string Modell {
            get { return _Modell; }
            set { CheckPropertyChanged("Modell", ref _Modell, ref value); }
        }

        [DataMember]
        public string Weite {
            get { return _Weite; }
            set { CheckPropertyChanged("Weite", ref _Weite, ref value); }
        }

        [DataMember]
        public string WeitBez {
            get { return _WeitBez; }
            set { CheckPropertyChanged("WeitBez", ref _WeitBez, ref value); }
        }

        /// <summary>
        /// Unlike Kaufdatum this date is nullable, so a position without it reads null instead of
        /// DateTime.MinValue; check HasValue before using it.
        /// </summary>
        [DataMember]
        public DateTime? WeDatum {
            get { return _WeDatum; }
            set { CheckPropertyChanged("WeDatum", ref _WeDatum, ref value); }
        }

        /// <summary>
        /// EkBrutto, EkNetto and EkKosten are stored independently; setting one never recalculates
        /// the others.
        /// </summary>
        [DataMember]
        public decimal EkBrutto {
            get { return _EkBrutto; }
            set { CheckPropertyChanged("EkBrutto", ref _EkBrutto, ref value); }
        }

        [DataMember]
        public decimal EkNetto {
            get { return _EkNetto; }
            set { CheckPropertyChanged("EkNetto", ref _EkNetto, ref value); }
        }

        [DataMember]
        public decimal EkKosten {
            get { return _EkKosten; }
            set { CheckPropertyChanged("EkKosten", ref _EkKosten, ref value); }
        }

        /// <summary>
        /// RabattProz and LieferantenRabatt are separate values, and neither setter touches any
        /// price.
        /// </summary>
        [DataMember]
        public decimal RabattProz {
            get { return _RabattProz; }
            set { CheckPropertyChanged("RabattProz", ref _RabattProz, ref value); }
        }

        [DataMember]
        public decimal LieferantenRabatt {
            get { return _LieferantenRabatt; }
            set { CheckPropertyChanged("LieferantenRabatt", ref _LieferantenRabatt, ref value); }
        }

        [DataMember]
        public decimal VkIstHauswaer {
            get { return _VkIstHauswaer; }
            set { CheckPropertyChanged("VkIstHauswaer", ref _VkIstHauswaer, ref value); }
        }

        /// <summary>
        /// Menge has no range check here, so zero or negative quantities are stored as given.
        /// </summary>
        [DataMember]
        public int Menge {
            get { return _Menge; }
            set { CheckPropertyChanged("Menge", ref _Menge, ref value); }
        }

        [DataMember]
        public int KeyLief {
            get { return _KeyLief; }
            set { CheckPropertyChanged("KeyLief", ref _KeyLief, ref value); }
        }

        /// <summary>
        /// LieferantenNr and KeyLief are set independently; whoever fills this object has to fill
        /// both from the same supplier.
        /// </summary>
        [DataMember]
        public int LieferantenNr {
            get { return _LieferantenNr; }
            set { CheckPropertyChanged("LieferantenNr", ref _LieferantenNr, ref value); }
        }

        [DataMember]
        public string Lieferant {
            get { return _Lieferant; }
            set { CheckPropertyChanged("Lieferant", ref _Lieferant, ref value); }
        }

        [DataMember]
        public string LiefRetourenKonditionen {
            get { return _LiefRetourenKonditionen; }
            set { CheckPropertyChanged("LiefRetourenKonditionen", ref _LiefRetourenKonditionen, ref value); }
        }

        [DataMember]
        public bool LiefMitVertrauenslimit {
            get { return _LiefMitVertrauenslimit; }
            set { CheckPropertyChanged("LiefMitVertrauenslimit", ref _LiefMitVertrauenslimit, ref value); }
        }

        [DataMember]
        public int KeyFili {
            get { return _KeyFili; }
            set { CheckPropertyChanged("KeyFili", ref _KeyFili, ref value); }
        }

        /// <summary>
        /// FilialNr and KeyFili are likewise independent of each other.
        /// </summary>
        [DataMember]
        public int FilialNr {
            get { return _FilialNr; }
            set { CheckPropertyChanged("FilialNr", ref _FilialNr, ref value); }
        }

        [DataMember]
        public string Filiale {
            get { return _Filiale; }
            set { CheckPropertyChanged("Filiale", ref _Filiale, ref value); }
        }

        [DataMember]
        public int KeyKund {
            get { return _KeyKund; }
            set { CheckPropertyChanged("KeyKund", ref _KeyKund, ref value); }
        }

        /// <summary>
        /// KundenNr and KeyKund are likewise independent of each other.
        /// </summary>
        [DataMember]
        public int KundenNr {
            get { return _KundenNr; }
            set { CheckPropertyChanged("KundenNr", ref _KundenNr, ref value); }
        }

        [DataMember]
        public string Kunde {
            get { return _Kunde; }
            set { CheckPropertyChanged("Kunde", ref _Kunde, ref value); }
        }

        [DataMember]
        public string Name1 {
            get { return _Name1; }
            set { CheckPropertyChanged("Name1", ref _Name1, ref value); }
        }

        [DataMember]
        public string Name2 {
            get { return _Name2; }
            set { CheckPropertyChanged("Name2", ref _Name2, ref value); }
        }

        [DataMember]
        public string Firma {
            get { return _Firma; }
            set { CheckPropertyChanged("Firma", ref _Firma, ref value); }
        }

        /// <summary>
        /// Anschriftsart is a short stored as given; nothing in this class interprets its value.
        /// </summary>
        [DataMember]
        public short Anschriftsart {
            get { return _Anschriftsart; }
            set { CheckPropertyChanged("Anschriftsart", ref _Anschriftsart, ref value); }
        }

        /// <summary>
        /// This setter writes _IstPostfachAdresse itself before calling CheckPropertyChanged, so
        /// the field already holds the new value when that call runs.
        /// </summary>
        [DataMember]
        public bool IstPostfachAdresse {
            get { return _IstPostfachAdresse; }
            set {
                _IstPostfachAdresse = value;
                CheckPropertyChanged("IstPostfachAdresse", ref _IstPostfachAdresse, ref value);
            }
        }

        [DataMember]
        public string Strasse {
            get { return _Strasse; }
            set { CheckPropertyChanged("Strasse", ref _Strasse, ref value); }
        }

        [DataMember]
        public string Hausnummer {
            get { return _Hausnummer; }
            set { CheckPropertyChanged("Hausnummer", ref _Hausnummer, ref value); }
        }

        [DataMember]
        public string Plz {
            get { return _Plz; }
            set { CheckPropertyChanged("Plz", ref _Plz, ref value); }
        }

        [DataMember]
        public string Ort {
            get { return _Ort; }
            set { CheckPropertyChanged("Ort", ref _Ort, ref value); }
        }

        [DataMember]
        public string Land {
            get { return _Land; }
            set { CheckPropertyChanged("Land", ref _Land, ref value); }
        }

        [DataMember]
        public string Postfach {
            get { return _Postfach; }
            set { CheckPropertyChanged("Postfach", ref _Postfach, ref value); }
        }

        [DataMember]
        public string PlzPostfach {
            get { return _PlzPostfach; }
            set { CheckPropertyChanged("PlzPostfach", ref _PlzPostfach, ref value); }
        }

        [DataMember]
        public string PostfachOrt {
            get { return _PostfachOrt; }
            set { CheckPropertyChanged("PostfachOrt", ref _PostfachOrt, ref value); }
        }

        [DataMember]
        public string Telefon {
            get { return _Telefon; }
            set { CheckPropertyChanged("Telefon", ref _Telefon, ref value); }
        }

        [DataMember]
        public string Telefax {
            get { return _Telefax; }
            set { CheckPropertyChanged("Telefax", ref _Telefax, ref value); }
        }

        [DataMember]
        public string MobilTel {
            get { return _MobilTel; }
            set { CheckPropertyChanged("MobilTel", ref _MobilTel, ref value); }
        }

        [DataMember]
        public string Email {
            get { return _Email; }
            set { CheckPropertyChanged("Email", ref _Email, ref value); }
        }

        /// <summary>
        /// Same write-first order as IstPostfachAdresse; KdapPosition and BildName below do the
        /// same.
        /// </summary>
        [DataMember]
        public string KdapName {
            get { return _KdapName; }
            set {
                _KdapName = value;
                CheckPropertyChanged("KdapName", ref _KdapName, ref value);
            }
        }

        [DataMember]
        public string KdapPosition {
            get { return _KdapPosition; }
            set {
                _KdapPosition = value;
                CheckPropertyChanged("KdapPosition", ref _KdapPosition, ref value);
            }
        }

        [DataMember]
        public string BildName {
            get { return _BildName; }
            set {
                _BildName = value;
                CheckPropertyChanged("BildName", ref _BildName, ref value);
            }
        }

        /// <summary>
        /// Throws on every call, so any caller asking this object for its ID dictionary gets a
        /// NotSupportedException.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID() {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung throw on read, so code that reads them for this
        /// type raises NotSupportedException.
        /// </summary>
        public override IComparable Kennzeichen {
            get { throw new NotSupportedException(); }
        }

        public override object Schluessel {
            get { throw new NotSupportedException(); }
        }

        public override string Bezeichnung {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Mandant is a plain auto-property: no DataMember attribute and no CheckPropertyChanged,
        /// unlike the data properties above.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Throws for any column name, including null or empty.
        /// </summary>
        public string this[string columnName] {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Only this class can assign Error and none of its members do, so reads return null.
        /// </summary>
        public string Error { get; private set; }
    }
}
