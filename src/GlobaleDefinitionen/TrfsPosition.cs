/*
 * Holds one position of a transfer between two branches as a data contract. Most settable
 * properties store into a backing field through the base class's CheckPropertyChanged and pass
 * their property name with it. Buchungsdatum has two read-only derived views: its short date text
 * and its time of day. Identity works at two levels. IstGleich matches positions by three key
 * fields only. Equals, GetHashCode and the == and != operators compare almost the whole field set
 * by value. The identity members inherited from AbbildungBasis return empty values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Position eines Transfers zwischen zwei Filialen.
    /// </summary>
    [DataContract]
    public class TrfsPosition : AbbildungBasis, IAbbildung, IEquatable<TrfsPosition>
    {
        /// <summary>
        /// Backing fields for the notifying properties below. Equals and GetHashCode read these
        /// fields directly rather than through the getters, and every one of them except _Modell
        /// takes part in both.
        /// </summary>
        private string _ArtikelLieferscheinnummer;
        private string _PaketLieferscheinnummer;
        private string _Groesse;
        private byte _PosRef;
        private string _Bildname;
        private int _KeyAgru;
        private byte _KeyAaus;
        private string _Artikelnummer;
        private decimal _AnFiliFili;
        private decimal _VonFiliFili;
        private string _AnFiliale;
        private string _VonFiliale;
        private int _AnKeyFili;
        private int _VonKeyFili;
        private string _TrfsStatus;
        private StatusTransfer _StatusTransfer;
        private string _Hersteller;
        private string _Herstellerartikelnummer;
        private int _Menge;
        private int _Offen;
        private decimal _VkAktWert;
        private DateTime? _Empfangen;
        private DateTime _Buchungsdatum;
        private DateTime _Anlagedatum;
        private DateTime _EditDatum;
        private int _Tage;
        private string _Benutzer;
        private string _Lagerplatz;
        private string _Modell;

        [DataMember]
        public string ArtikelLieferscheinnummer {
            get { return _ArtikelLieferscheinnummer; }
            // The setter passes the property name, the backing field and the new value by
            // reference to CheckPropertyChanged. Every backing-field property below follows the
            // same pattern, so when a property is renamed, its string argument has to change with
            // it.
            set { CheckPropertyChanged("ArtikelLieferscheinnummer", ref _ArtikelLieferscheinnummer, ref value); }
        }
        [DataMember]
        public string PaketLieferscheinnummer {
            get { return _PaketLieferscheinnummer; }
            set { CheckPropertyChanged("PaketLieferscheinnummer", ref _PaketLieferscheinnummer, ref value); }
        }
        [DataMember]
        public string Groesse {
            get { return _Groesse; }
            set { CheckPropertyChanged("Groesse", ref _Groesse, ref value); }
        }
        [DataMember]
        public byte PosRef {
            get { return _PosRef; }
            set { CheckPropertyChanged("PosRef", ref _PosRef, ref value); }
        }
        [DataMember]
        public string Bildname {
            get { return _Bildname; }
            set { CheckPropertyChanged("Bildname", ref _Bildname, ref value); }
        }
        [DataMember]
        public byte[] BildByteArray { get; set; }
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
        public string Artikelnummer {
            get { return _Artikelnummer; }
            set { CheckPropertyChanged("Artikelnummer", ref _Artikelnummer, ref value); }
        }
        [DataMember]
        public decimal AnFiliFili {
            get { return _AnFiliFili; }
            set { CheckPropertyChanged("AnFiliFili", ref _AnFiliFili, ref value); }
        }
        [DataMember]
        public decimal VonFiliFili {
            get { return _VonFiliFili; }
            set { CheckPropertyChanged("VonFiliFili", ref _VonFiliFili, ref value); }
        }
        [DataMember]
        public string AnFiliale {
            get { return _AnFiliale; }
            set { CheckPropertyChanged("AnFiliale", ref _AnFiliale, ref value); }
        }
        [DataMember]
        public string VonFiliale {
            get { return _VonFiliale; }
            set { CheckPropertyChanged("VonFiliale", ref _VonFiliale, ref value); }
        }
        [DataMember]
        public int AnKeyFili {
            get { return _AnKeyFili; }
            set { CheckPropertyChanged("AnKeyFili", ref _AnKeyFili, ref value); }
        }
        [DataMember]
        public int VonKeyFili {
            get { return _VonKeyFili; }
            set { CheckPropertyChanged("VonKeyFili", ref _VonKeyFili, ref value); }
        }
        [DataMember]
        public string TrfsStatus {
            get { return _TrfsStatus; }
            set { CheckPropertyChanged("TrfsStatus", ref _TrfsStatus, ref value); }
        }
        [DataMember]
        public StatusTransfer StatusTransfer {
            get { return _StatusTransfer; }
            set { CheckPropertyChanged("StatusTransfer", ref _StatusTransfer, ref value); }
        }
        [DataMember]
        public string Hersteller {
            get { return _Hersteller; }
            set { CheckPropertyChanged("Hersteller", ref _Hersteller, ref value); }
        }
        [DataMember]
        public string Herstellerartikelnummer {
            get { return _Herstellerartikelnummer; }
            set { CheckPropertyChanged("Herstellerartikelnummer", ref _Herstellerartikelnummer, ref value); }
        }
        [DataMember]
        public int Menge {
            get { return _Menge; }
            set { CheckPropertyChanged("Menge", ref _Menge, ref value); }
        }
        [DataMember]
        public int Offen {
            get { return _Offen; }
            set { CheckPropertyChanged("Offen", ref _Offen, ref value); }
        }
        [DataMember]
        public decimal VkAktWert {
            get { return _VkAktWert; }
            set { CheckPropertyChanged("VkAktWert", ref _VkAktWert, ref value); }
        }
        /// <summary>
        /// Unlike the other dates, this one is nullable. Equals and GetHashCode treat two null
        /// values as equal, and a null never equals a set date.
        /// </summary>
        [DataMember]
        public DateTime? Empfangen {
            get { return _Empfangen; }
            set { CheckPropertyChanged("Empfangen", ref _Empfangen, ref value); }
        }
        [DataMember]
        public DateTime Buchungsdatum {
            get { return _Buchungsdatum; }
            set { CheckPropertyChanged("Buchungsdatum", ref _Buchungsdatum, ref value); }
        }
        /// <summary>
        /// It has no DataMember attribute, so in this DataContract class it is computed on every
        /// read and never serialized. It drops the time part and follows the current culture's
        /// short date pattern, so the same Buchungsdatum can give different text on different
        /// machines.
        /// </summary>
        public string Buchungstag {
            get { return _Buchungsdatum.ToShortDateString(); }
        }
        [IgnoreDataMember]
        public TimeSpan Buchungsuhrzeit {
            get { return _Buchungsdatum.TimeOfDay; }
        }
        [DataMember]
        public DateTime AnlageDatum {
            get { return _Anlagedatum; }
            set { CheckPropertyChanged("Anlagedatum", ref _Anlagedatum, ref value); }
        }
        [DataMember]
        public DateTime EditDatum {
            get { return _EditDatum; }
            set { CheckPropertyChanged("EditDatum", ref _EditDatum, ref value); }
        }
        [DataMember]
        public int Tage {
            get { return _Tage; }
            set { CheckPropertyChanged("Tage", ref _Tage, ref value); }
        }
        [DataMember]
        public string Benutzer {
            get { return _Benutzer; }
            set { CheckPropertyChanged("Benutzer", ref _Benutzer, ref value); }
        }
        [DataMember]
        public string Lagerplatz {
            get { return _Lagerplatz; }
            set { CheckPropertyChanged("Lagerplatz", ref _Lagerplatz, ref value); }
        }
        /// <summary>
        /// Sortiment and Sprache are plain auto-properties that skip CheckPropertyChanged, yet both
        /// still count in Equals and GetHashCode.
        /// </summary>
        [DataMember]
        public string Sortiment { get; set; }
        [DataMember]
        public string Modell {
            get { return _Modell; }
            set { CheckPropertyChanged("Modell", ref _Modell, ref value); }
        }
        [DataMember]
        public string Sprache { get; set; }

        /// <summary>
        /// Compares only ArtikelLieferscheinnummer, PosRef and KeyAgru. Two positions that share
        /// these three values but differ in Menge count as the same here, while Equals says they
        /// differ. A null position throws NullReferenceException, because its properties are read
        /// without a check.
        /// </summary>
        public bool IstGleich(TrfsPosition position)
        {
            return ArtikelLieferscheinnummer == position.ArtikelLieferscheinnummer
                   && PosRef == position.PosRef
                   && KeyAgru == position.KeyAgru;
        }

        /// <summary>
        /// Prints seven identifying fields in a fixed order. A null string appears as empty text,
        /// because string.Format writes nothing for a null argument.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "ArtikelLieferscheinnummer {0}, PaketLieferscheinnummer {1}, Artikelnummer {2}, KeyAgru {3}, KeyAaus {4}, PosRef {5}, Lagerplatz {6}",
                ArtikelLieferscheinnummer, PaketLieferscheinnummer, Artikelnummer, KeyAgru, KeyAaus, PosRef, Lagerplatz);
        }

        /// <summary>
        /// Gives null instead of an ID dictionary, so the base class gets no field-based ID for a
        /// position.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return null;
        }

        /// <summary>
        /// All three identity members return an empty string, so every position reports the same
        /// Kennzeichen, Schluessel and Bezeichnung. Telling positions apart relies on IstGleich or
        /// Equals.
        /// </summary>
        public override IComparable Kennzeichen { get { return string.Empty; } }
        public override object Schluessel { get { return string.Empty; } }
        public override string Bezeichnung { get { return string.Empty; } }

        /// <summary>
        /// Without a DataMember attribute, the data contract serializer leaves Mandant out, but it
        /// is still compared in Equals and included in GetHashCode.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Null is never equal and the same reference always is. Otherwise fields are compared by
        /// value. string.Equals counts two null strings as equal and otherwise compares ordinally.
        /// The decimal fields compare numerically, so 1.0m equals 1.00m. Modell is not compared, so
        /// positions that differ only in Modell are equal.
        /// </summary>
        public bool Equals(TrfsPosition other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;

            return string.Equals(_ArtikelLieferscheinnummer, other._ArtikelLieferscheinnummer)
                   && string.Equals(_PaketLieferscheinnummer, other._PaketLieferscheinnummer)
                   && string.Equals(_Groesse, other._Groesse)
                   && _PosRef == other._PosRef
                   && string.Equals(_Bildname, other._Bildname)
                   && _KeyAgru == other._KeyAgru
                   && _KeyAaus == other._KeyAaus
                   && string.Equals(_Artikelnummer, other._Artikelnummer)
                   && _AnFiliFili == other._AnFiliFili
                   && _VonFiliFili == other._VonFiliFili
                   && string.Equals(_AnFiliale, other._AnFiliale)
                   && string.Equals(_VonFiliale, other._VonFiliale)
                   && _AnKeyFili == other._AnKeyFili
                   && _VonKeyFili == other._VonKeyFili
                   && string.Equals(_TrfsStatus, other._TrfsStatus)
                   && _StatusTransfer == other._StatusTransfer
                   && string.Equals(_Hersteller, other._Hersteller)
                   && string.Equals(_Herstellerartikelnummer, other._Herstellerartikelnummer)
                   && _Menge == other._Menge
                   && _Offen == other._Offen
                   && _VkAktWert == other._VkAktWert
                   && _Empfangen.Equals(other._Empfangen)
                   && _Buchungsdatum.Equals(other._Buchungsdatum)
                   && _Anlagedatum.Equals(other._Anlagedatum)
                   && _EditDatum.Equals(other._EditDatum)
                   && _Tage == other._Tage
                   && string.Equals(_Benutzer, other._Benutzer)
                   && string.Equals(_Lagerplatz, other._Lagerplatz)
                   && Equals(BildByteArray, other.BildByteArray)
                   && string.Equals(Sortiment, other.Sortiment)
                   && string.Equals(Sprache, other.Sprache)
                   && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Requires the exact runtime type, so an instance of a derived class never equals a
            // plain TrfsPosition, even when every field matches.
            if (obj.GetType() != GetType())
                return false;
            return Equals((TrfsPosition)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication wrap around on overflow instead of
            // throwing an OverflowException.
            unchecked
            {
                // Folds the fields in one after another: the running value is multiplied by 397
                // and XORed with the next field's hash, and a null reference adds 0. With string
                // hashes a and b for the first two fields, the value after line two is (a*397)^b.
                // A field added to Equals must be added here too, or equal positions can hash
                // differently. A position must not be changed while it is a dictionary key or set
                // element, because its hash would change.
                var hashCode = _ArtikelLieferscheinnummer != null ? _ArtikelLieferscheinnummer.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (_PaketLieferscheinnummer != null ? _PaketLieferscheinnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Groesse != null ? _Groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Bildname != null ? _Bildname.GetHashCode() : 0);
                // Int fields are XORed in as they are, since an int serves as its own hash.
                hashCode = (hashCode * 397) ^ _KeyAgru;
                hashCode = (hashCode * 397) ^ _KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Artikelnummer != null ? _Artikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _AnFiliFili.GetHashCode();
                hashCode = (hashCode * 397) ^ _VonFiliFili.GetHashCode();
                hashCode = (hashCode * 397) ^ (_AnFiliale != null ? _AnFiliale.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_VonFiliale != null ? _VonFiliale.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _AnKeyFili;
                hashCode = (hashCode * 397) ^ _VonKeyFili;
                hashCode = (hashCode * 397) ^ (_TrfsStatus != null ? _TrfsStatus.GetHashCode() : 0);
                // Casting to int folds in the enum's underlying number.
                hashCode = (hashCode * 397) ^ (int)_StatusTransfer;
                hashCode = (hashCode * 397) ^ (_Hersteller != null ? _Hersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Herstellerartikelnummer != null ? _Herstellerartikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Menge;
                hashCode = (hashCode * 397) ^ _Offen;
                hashCode = (hashCode * 397) ^ _VkAktWert.GetHashCode();
                hashCode = (hashCode * 397) ^ _Empfangen.GetHashCode();
                hashCode = (hashCode * 397) ^ _Buchungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _Anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _EditDatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _Tage;
                hashCode = (hashCode * 397) ^ (_Benutzer != null ? _Benutzer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Lagerplatz != null ? _Lagerplatz.GetHashCode() : 0);
                // Uses the array's reference hash, which is consistent with the reference
                // comparison Equals applies to BildByteArray.
                hashCode = (hashCode * 397) ^ (BildByteArray != null ? BildByteArray.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Sortiment != null ? Sortiment.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Sprache != null ? Sprache.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals handles nulls first: two nulls give true and a single null
        /// gives false. Otherwise it calls the overridden Equals(object), so == compares values
        /// rather than references.
        /// </summary>
        public static bool operator ==(TrfsPosition left, TrfsPosition right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(TrfsPosition left, TrfsPosition right)
        {
            // Is always the exact negation of ==, including the null cases.
            return !Equals(left, right);
        }
    }
}
