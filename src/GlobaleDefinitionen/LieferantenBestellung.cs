/*
 * Holds one supplier order as a serializable data object: header values, each kept in a private
 * backing field behind a property, plus a Details collection of line items. The setter of every
 * property that has a backing field hands the property name, the field and the new value to
 * CheckPropertyChanged rather than assigning directly. Veroeffentlicht derives a single date from
 * two of those fields. Value equality covers most backing fields, Mandant and the Details
 * reference, and GetHashCode folds exactly the same members so that equal instances hash alike.
 * The == and != operators and both Equals overloads all end up in the same typed comparison.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// With DataContract on the class, DataContractSerializer writes and reads only members marked
    /// DataMember, so Veroeffentlicht and Mandant are not carried across serialization.
    /// </summary>
    [DataContract]
    public class LieferantenBestellung : AbbildungBasis, IAbbildung, IEquatable<LieferantenBestellung>, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts every newly constructed order with an empty, non-null Details collection.
        /// DataContractSerializer does not run constructors when it deserializes, so after a round
        /// trip Details holds whatever the data supplied.
        /// </summary>
        public LieferantenBestellung()
        {
            Details = new ObservableCollection<LieferantenBestellungDetails>();
        }

        /// <summary>
        /// An auto-property with a public setter, so replacing the whole collection does not go
        /// through CheckPropertyChanged. Equality and hashing look at this collection's reference,
        /// not its items.
        /// </summary>
        [DataMember]
        public ObservableCollection<LieferantenBestellungDetails> Details { get; set; }

        #region Properties

        private int _bkop_bestnr;

        [DataMember]
        public int bkop_bestnr
        {
            get { return _bkop_bestnr; }
            // Every backing-field property below follows this pattern: the name string is passed
            // by hand and must match the property name exactly. The field and the value are passed
            // by reference so CheckPropertyChanged can store the value itself. Because these are
            // DataMember properties, deserialization also sets them through this path.
            set { CheckPropertyChanged("bkop_bestnr", ref _bkop_bestnr, ref value); }
        }

        private string _bkop_Auftragsnr;

        [DataMember]
        public string bkop_Auftragsnr
        {
            get { return _bkop_Auftragsnr; }
            set { CheckPropertyChanged("bkop_Auftragsnr", ref _bkop_Auftragsnr, ref value); }
        }

        private DateTime _bkop_bestellt;

        [DataMember]
        public DateTime bkop_bestellt
        {
            get { return _bkop_bestellt; }
            set { CheckPropertyChanged("bkop_bestellt", ref _bkop_bestellt, ref value); }
        }

        private DateTime? _bkop_gedruckt;

        [DataMember]
        public DateTime? bkop_gedruckt
        {
            get { return _bkop_gedruckt; }
            set { CheckPropertyChanged("bkop_gedruckt", ref _bkop_gedruckt, ref value); }
        }

        private byte _bkop_statusWE;

        [DataMember]
        public byte bkop_statusWE
        {
            get { return _bkop_statusWE; }
            set { CheckPropertyChanged("bkop_statusWE", ref _bkop_statusWE, ref value); }
        }

        private string _bkop_auftrag_lief;

        [DataMember]
        public string bkop_auftrag_lief
        {
            get { return _bkop_auftrag_lief; }
            set { CheckPropertyChanged("bkop_auftrag_lief", ref _bkop_auftrag_lief, ref value); }
        }

        private string _bkop_beig;

        [DataMember]
        public string bkop_beig
        {
            get { return _bkop_beig; }
            set { CheckPropertyChanged("bkop_beig", ref _bkop_beig, ref value); }
        }

        private string _sais_bez;

        [DataMember]
        public string sais_bez
        {
            get { return _sais_bez; }
            set { CheckPropertyChanged("sais_bez", ref _sais_bez, ref value); }
        }

        private int _bkop_key_lief;

        [DataMember]
        public int bkop_key_lief
        {
            get { return _bkop_key_lief; }
            set { CheckPropertyChanged("bkop_key_lief", ref _bkop_key_lief, ref value); }
        }

        private string _lief_kurz;

        [DataMember]
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { CheckPropertyChanged("lief_kurz", ref _lief_kurz, ref value); }
        }

        private string _bkop_memo;

        [DataMember]
        public string bkop_memo
        {
            get { return _bkop_memo; }
            set { CheckPropertyChanged("bkop_memo", ref _bkop_memo, ref value); }
        }

        private decimal _Menge;

        [DataMember]
        public decimal Menge
        {
            get { return _Menge; }
            set { CheckPropertyChanged("Menge", ref _Menge, ref value); }
        }

        private decimal _Ek_brutto;

        [DataMember]
        public decimal Ek_brutto
        {
            get { return _Ek_brutto; }
            set { CheckPropertyChanged("Ek_brutto", ref _Ek_brutto, ref value); }
        }

        private decimal _EK_Netto;

        [DataMember]
        public decimal EK_Netto
        {
            get { return _EK_Netto; }
            set { CheckPropertyChanged("EK_Netto", ref _EK_Netto, ref value); }
        }

        private decimal _EK_Kosten;

        [DataMember]
        public decimal EK_Kosten
        {
            get { return _EK_Kosten; }
            set { CheckPropertyChanged("EK_Kosten", ref _EK_Kosten, ref value); }
        }

        private decimal _VK_Wert;

        [DataMember]
        public decimal VK_Wert
        {
            get { return _VK_Wert; }
            set { CheckPropertyChanged("VK_Wert", ref _VK_Wert, ref value); }
        }

        private decimal _MengeOffen;

        [DataMember]
        public decimal MengeOffen
        {
            get { return _MengeOffen; }
            set { CheckPropertyChanged("MengeOffen", ref _MengeOffen, ref value); }
        }

        private int _AnzahlArtikel;

        [DataMember]
        public int AnzahlArtikel
        {
            get { return _AnzahlArtikel; }
            set { CheckPropertyChanged("AnzahlArtikel", ref _AnzahlArtikel, ref value); }
        }

        private bool _lief_edi_abrufart;

        [DataMember]
        public bool lief_edi_abrufart
        {
            get { return _lief_edi_abrufart; }
            set { CheckPropertyChanged("lief_edi_abrufart", ref _lief_edi_abrufart, ref value); }
        }

        private decimal? _lief_edem_empf;

        [DataMember]
        public decimal? lief_edem_empf
        {
            get { return _lief_edem_empf; }
            set { CheckPropertyChanged("lief_edem_empf", ref _lief_edem_empf, ref value); }
        }

        private int? _lief_key_mkto_abruf;

        [DataMember]
        public int? lief_key_mkto_abruf
        {
            get { return _lief_key_mkto_abruf; }
            set { CheckPropertyChanged("lief_key_mkto_abruf", ref _lief_key_mkto_abruf, ref value); }
        }

        private int? _lief_key_mkto_versand;

        [DataMember]
        public int? lief_key_mkto_versand
        {
            get { return _lief_key_mkto_versand; }
            set { CheckPropertyChanged("lief_key_mkto_versand", ref _lief_key_mkto_versand, ref value); }
        }

        private DateTime? _gesendet;

        [DataMember]
        public DateTime? gesendet
        {
            get { return _gesendet; }
            set { CheckPropertyChanged("gesendet", ref _gesendet, ref value); }
        }

        private DateTime _Liefertermin1;

        [DataMember]
        public DateTime Liefertermin1
        {
            get { return _Liefertermin1; }
            set { CheckPropertyChanged("Liefertermin1", ref _Liefertermin1, ref value); }
        }

        private decimal _Rabatt;

        [DataMember]
        public decimal Rabatt
        {
            get { return _Rabatt; }
            set { CheckPropertyChanged("Rabatt", ref _Rabatt, ref value); }
        }

        private DateTime _bkop_editdat;

        [DataMember]
        public DateTime bkop_editdat
        {
            get { return _bkop_editdat; }
            set { CheckPropertyChanged("bkop_editdat", ref _bkop_editdat, ref value); }
        }

        private bool _MBM;

        [DataMember]
        public bool MBM
        {
            get { return _MBM; }
            set { CheckPropertyChanged("MBM", ref _MBM, ref value); }
        }

        private int _MinBestellmenge;

        [DataMember]
        public int MinBestellmenge
        {
            get { return _MinBestellmenge; }
            set { CheckPropertyChanged("MinBestellmenge", ref _MinBestellmenge, ref value); }
        }

        private bool _MBW;

        [DataMember]
        public bool MBW
        {
            get { return _MBW; }
            set { CheckPropertyChanged("MBW", ref _MBW, ref value); }
        }

        private decimal _MinBestellwert;

        [DataMember]
        public decimal MinBestellwert
        {
            get { return _MinBestellwert; }
            set { CheckPropertyChanged("MinBestellwert", ref _MinBestellwert, ref value); }
        }

        private string _lief_ek_abwicklung;

        [DataMember]
        public string lief_ek_abwicklung
        {
            get { return _lief_ek_abwicklung; }
            set { CheckPropertyChanged("lief_ek_abwicklung", ref _lief_ek_abwicklung, ref value); }
        }

        private string _fili_kurz;

        [DataMember]
        public string fili_kurz
        {
            get { return _fili_kurz; }
            set { CheckPropertyChanged("fili_kurz", ref _fili_kurz, ref value); }
        }

        private decimal _nose_mindestauftragswert;

        [DataMember]
        public decimal nose_mindestauftragswert
        {
            get { return _nose_mindestauftragswert; }
            set { CheckPropertyChanged("nose_mindestauftragswert", ref _nose_mindestauftragswert, ref value); }
        }

        private decimal _nose_maximalauftragswert;

        [DataMember]
        public decimal nose_maximalauftragswert
        {
            get { return _nose_maximalauftragswert; }
            set { CheckPropertyChanged("nose_maximalauftragswert", ref _nose_maximalauftragswert, ref value); }
        }

        private decimal _lief_mbw;

        [DataMember]
        public decimal lief_mbw
        {
            get { return _lief_mbw; }
            set { CheckPropertyChanged("lief_mbw", ref _lief_mbw, ref value); }
        }

        private decimal _DiffMbw;

        [DataMember]
        public decimal DiffMbw
        {
            get { return _DiffMbw; }
            set { CheckPropertyChanged("DiffMbw", ref _DiffMbw, ref value); }
        }

        private byte? _bkop_art_edi;

        [DataMember]
        public byte? bkop_art_edi
        {
            get { return _bkop_art_edi; }
            set { CheckPropertyChanged("bkop_art_edi", ref _bkop_art_edi, ref value); }
        }

        private string _Kunde;

        [DataMember]
        public string Kunde
        {
            get { return _Kunde; }
            set { CheckPropertyChanged("Kunde", ref _Kunde, ref value); }
        }

        private string _Kundenbestellung;

        [DataMember]
        public string Kundenbestellung
        {
            get { return _Kundenbestellung; }
            set { CheckPropertyChanged("Kundenbestellung", ref _Kundenbestellung, ref value); }
        }

        private string _AnzeigeTextFuerKundenbestellung;

        [DataMember]
        public string AnzeigeTextFuerKundenbestellung
        {
            get { return _AnzeigeTextFuerKundenbestellung; }
            set { CheckPropertyChanged("AnzeigeTextFuerKundenbestellung", ref _AnzeigeTextFuerKundenbestellung, ref value); }
        }

        /// <summary>
        /// Derived and read-only. Gives gesendet when it has a value and otherwise falls back to
        /// bkop_gedruckt, so it is null only when both are null. For example, gesendet null and
        /// bkop_gedruckt set gives bkop_gedruckt. It is excluded from serialization and from
        /// equality.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? Veroeffentlicht
        {
            get { return gesendet ?? bkop_gedruckt; }
        }

        /// <summary>
        /// A plain auto-property that is serialized but does not go through CheckPropertyChanged.
        /// It is also left out of Equals and GetHashCode, so two orders that differ only here
        /// compare equal.
        /// </summary>
        [DataMember]
        public string Art { get; set; }

        #endregion


        #region IEquatable<LieferantenBestellung> Members

        /// <summary>
        /// Compares this order with another field by field and returns false for null. Not every
        /// field takes part: bkop_key_lief, lief_edi_abrufart, lief_key_mkto_abruf,
        /// lief_key_mkto_versand, lief_mbw and Art are not compared. Two orders that differ only in
        /// those count as equal. Any field added to or removed from this comparison must be changed
        /// in GetHashCode too, or equal objects may hash differently.
        /// </summary>
        public bool Equals(LieferantenBestellung other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The static string.Equals treats two nulls as equal and compares ordinally. Nullable
            // Equals treats two empty values as equal. DateTime Equals compares ticks only, so
            // equal ticks with a different Kind still match. The final Equals(Details,
            // other.Details) ends in the collection's own Equals, which ObservableCollection does
            // not override, so it is a reference check: two orders with identical line items in
            // separate collections are not equal.
            return _bkop_bestnr == other._bkop_bestnr && string.Equals(_bkop_Auftragsnr, other._bkop_Auftragsnr) && _bkop_bestellt.Equals(other._bkop_bestellt) && _bkop_gedruckt.Equals(other._bkop_gedruckt) && _bkop_statusWE == other._bkop_statusWE && string.Equals(_bkop_auftrag_lief, other._bkop_auftrag_lief) && string.Equals(_bkop_beig, other._bkop_beig) && string.Equals(_sais_bez, other._sais_bez) && string.Equals(_lief_kurz, other._lief_kurz) && string.Equals(_bkop_memo, other._bkop_memo) && _Menge == other._Menge && _Ek_brutto == other._Ek_brutto && _EK_Netto == other._EK_Netto && _EK_Kosten == other._EK_Kosten && _VK_Wert == other._VK_Wert && _MengeOffen == other._MengeOffen && _AnzahlArtikel == other._AnzahlArtikel && _lief_edem_empf == other._lief_edem_empf && _gesendet.Equals(other._gesendet) && _Liefertermin1.Equals(other._Liefertermin1) && _Rabatt == other._Rabatt && _bkop_editdat.Equals(other._bkop_editdat) && _MBM.Equals(other._MBM) && _MinBestellmenge == other._MinBestellmenge && _MBW.Equals(other._MBW) && _MinBestellwert == other._MinBestellwert && string.Equals(_lief_ek_abwicklung, other._lief_ek_abwicklung) && string.Equals(_fili_kurz, other._fili_kurz) && _nose_mindestauftragswert == other._nose_mindestauftragswert && _nose_maximalauftragswert == other._nose_maximalauftragswert && _DiffMbw == other._DiffMbw && _bkop_art_edi == other._bkop_art_edi && string.Equals(_Kunde, other._Kunde) && string.Equals(_Kundenbestellung, other._Kundenbestellung) && string.Equals(_AnzeigeTextFuerKundenbestellung, other._AnzeigeTextFuerKundenbestellung) && Mandant == other.Mandant && Equals(Details, other.Details);
        }

        /// <summary>
        /// Entry point for untyped callers such as object.Equals and hash-based collections; it
        /// forwards to the typed comparison above.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a plain LieferantenBestellung even when all fields match. This keeps the comparison
            // symmetric.
            if (obj.GetType() != GetType()) return false;
            return Equals((LieferantenBestellung)obj);
        }

        /// <summary>
        /// Combines the same 37 members that Equals compares, so equal objects produce equal
        /// hashes. The hash is built from mutable fields, so an order whose fields change while it
        /// sits in a HashSet or as a Dictionary key can no longer be found there.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 repeatedly exceeds the int range quickly; unchecked lets the
            // product wrap around instead of throwing OverflowException, even in a checked build.
            unchecked
            {
                // Each step multiplies the running value by 397 and XORs in the next member, with
                // null strings contributing 0. For example, bkop_bestnr 5 and a null
                // bkop_Auftragsnr give 5 * 397 ^ 0 = 1985 before the next step.
                var hashCode = _bkop_bestnr;
                hashCode = (hashCode * 397) ^ (_bkop_Auftragsnr != null ? _bkop_Auftragsnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bkop_bestellt.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkop_gedruckt.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkop_statusWE.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bkop_auftrag_lief != null ? _bkop_auftrag_lief.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkop_beig != null ? _bkop_beig.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_sais_bez != null ? _sais_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_lief_kurz != null ? _lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkop_memo != null ? _bkop_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Menge.GetHashCode();
                hashCode = (hashCode * 397) ^ _Ek_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _EK_Netto.GetHashCode();
                hashCode = (hashCode * 397) ^ _EK_Kosten.GetHashCode();
                hashCode = (hashCode * 397) ^ _VK_Wert.GetHashCode();
                hashCode = (hashCode * 397) ^ _MengeOffen.GetHashCode();
                hashCode = (hashCode * 397) ^ _AnzahlArtikel;
                hashCode = (hashCode * 397) ^ _lief_edem_empf.GetHashCode();
                hashCode = (hashCode * 397) ^ _gesendet.GetHashCode();
                hashCode = (hashCode * 397) ^ _Liefertermin1.GetHashCode();
                hashCode = (hashCode * 397) ^ _Rabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkop_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _MBM.GetHashCode();
                hashCode = (hashCode * 397) ^ _MinBestellmenge;
                hashCode = (hashCode * 397) ^ _MBW.GetHashCode();
                hashCode = (hashCode * 397) ^ _MinBestellwert.GetHashCode();
                hashCode = (hashCode * 397) ^ (_lief_ek_abwicklung != null ? _lief_ek_abwicklung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_fili_kurz != null ? _fili_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _nose_mindestauftragswert.GetHashCode();
                hashCode = (hashCode * 397) ^ _nose_maximalauftragswert.GetHashCode();
                hashCode = (hashCode * 397) ^ _DiffMbw.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkop_art_edi.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Kunde != null ? _Kunde.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Kundenbestellung != null ? _Kundenbestellung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_AnzeigeTextFuerKundenbestellung != null ? _AnzeigeTextFuerKundenbestellung.GetHashCode() : 0);
                // Mandant takes part in both hash and equality even though it is not serialized,
                // so a deserialized copy that has not had Mandant set again can differ from its
                // source.
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                // Uses the collection's reference-based hash, which matches the reference
                // comparison of Details in Equals. Adding or removing items does not change it,
                // but assigning a new collection does.
                hashCode = (hashCode * 397) ^ (Details != null ? Details.GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion

        /// <summary>
        /// Returns null for every order, regardless of its fields.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return null; }
        }

        /// <summary>
        /// Returns an empty string for every order, so code using this key cannot tell two orders
        /// apart through it.
        /// </summary>
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Like Schluessel, this is the same empty string for every instance and does not depend on
        /// any field.
        /// </summary>
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// A plain auto-property outside the DataContract and outside CheckPropertyChanged, yet one
        /// of the members that decides equality and the hash.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Uses the static object.Equals, which first checks for the same reference and for null on
        /// either side. Only then does it call the virtual Equals(object), so comparing two null
        /// operands gives true and one null gives false without a NullReferenceException.
        /// </summary>
        public static bool operator ==(LieferantenBestellung left, LieferantenBestellung right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators can never both be true for the
        /// same pair.
        /// </summary>
        public static bool operator !=(LieferantenBestellung left, LieferantenBestellung right)
        {
            return !Equals(left, right);
        }
    }
}
