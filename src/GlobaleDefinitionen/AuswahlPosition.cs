/*
 * Represents one selection position for display and transfer: article, size, manufacturer,
 * supplier key, receipt position, return and loan dates, prices, quantity, open quantity, status
 * flags and an image name. Each stored property has a private backing field, and its setter hands
 * the property name, the field and the new value by reference to CheckPropertyChanged from
 * AbbildungBasis. As a data contract, only members marked DataMember travel through serialization.
 * PositionStatus and FormatierteArtikelNr are worked out from other properties on each read and
 * are excluded. The identity members required by AbbildungBasis return fixed values rather than
 * data from the position.
 */
using GlobaleDefinitionen.Extensions;
using System.Runtime.Serialization;
namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using ElvoNex.Resourcen;

    /// <summary>
    /// DataContract makes serialization opt-in, so a public property without DataMember is not
    /// written and keeps its default after deserialization.
    /// </summary>
    [DataContract]
    public class AuswahlPosition : AbbildungBasis
    {
        /// <summary>
        /// These backing fields are written only by the setters below, which pass them by reference
        /// to CheckPropertyChanged. Assigning a field directly skips that helper.
        /// </summary>
        private string _Artikel;
        private string _Groesse;
        private string _DruckGroesse;
        private string _Herstellerartikelnr;
        private string _Hersteller;
        private int _KeyLief;
        private int _BonPosition;
        private DateTime _Rueckgabedatum;
        private DateTime _AusgeliehenAm;
        private decimal _VkWert;
        private decimal _VkSoll;
        private int _Menge;
        private bool _AuswahlStatus;
        private int _OffeneMenge;
        private bool _Furnitur;
        private int _KeyAgru;
        private byte _KeyAaus;
        private byte _PosRef;
        private decimal _HerstellerNr;
        private string _BildName;
        private bool _InRechnung;

        private string _Modell;

        [DataMember]
        public string Artikel
        {
            get { return _Artikel; }
            // The name literal is spelled exactly like the property and is the only name the
            // helper receives, so renaming the property needs the literal renamed with it.
            set { CheckPropertyChanged("Artikel", ref _Artikel, ref value); }
        }

        [DataMember]
        public string Groesse
        {
            get { return _Groesse; }
            set { CheckPropertyChanged("Groesse", ref _Groesse, ref value); }
        }

        [DataMember]
        public string DruckGroesse
        {
            get { return _DruckGroesse; }
            set { CheckPropertyChanged("DruckGroesse", ref _DruckGroesse, ref value); }
        }

        [DataMember]
        public string Herstellerartikelnr
        {
            get { return _Herstellerartikelnr; }
            set { CheckPropertyChanged("Herstellerartikelnr", ref _Herstellerartikelnr, ref value); }
        }

        [DataMember]
        public string Hersteller
        {
            get { return _Hersteller; }
            set { CheckPropertyChanged("Hersteller", ref _Hersteller, ref value); }
        }

        [DataMember]
        public int KeyLief
        {
            get { return _KeyLief; }
            set { CheckPropertyChanged("KeyLief", ref _KeyLief, ref value); }
        }

        [DataMember]
        public int BonPosition
        {
            get { return _BonPosition; }
            set { CheckPropertyChanged("BonPosition", ref _BonPosition, ref value); }
        }

        [DataMember]
        public DateTime Rueckgabedatum
        {
            get { return _Rueckgabedatum; }
            set { CheckPropertyChanged("Rueckgabedatum", ref _Rueckgabedatum, ref value); }
        }

        [DataMember]
        public DateTime AusgeliehenAm
        {
            get { return _AusgeliehenAm; }
            set { CheckPropertyChanged("AusgeliehenAm", ref _AusgeliehenAm, ref value); }
        }

        [DataMember]
        public decimal VkWert
        {
            get { return _VkWert; }
            set { CheckPropertyChanged("VkWert", ref _VkWert, ref value); }
        }

        [DataMember]
        public decimal VkSoll
        {
            get { return _VkSoll; }
            set { CheckPropertyChanged("VkSoll", ref _VkSoll, ref value); }
        }

        [DataMember]
        public int Menge
        {
            get { return _Menge; }
            set { CheckPropertyChanged("Menge", ref _Menge, ref value); }
        }

        [DataMember]
        public bool AuswahlStatus
        {
            get { return _AuswahlStatus; }
            set { CheckPropertyChanged("AuswahlStatus", ref _AuswahlStatus, ref value); }
        }

        [IgnoreDataMember]
        public string PositionStatus
        {
            // AuswahlStatus true maps to the resource text under the key Offen, and false to the
            // text under Erledigt. The lookup runs on every read, so the text follows the current
            // resources.
            get { return !AuswahlStatus ? StaticsResourcen.Resourcen["Erledigt"] : StaticsResourcen.Resourcen["Offen"]; }
        }

        [DataMember]
        public int OffeneMenge
        {
            get { return _OffeneMenge; }
            set { CheckPropertyChanged("OffeneMenge", ref _OffeneMenge, ref value); }
        }

        [DataMember]
        public bool Furnitur
        {
            get { return _Furnitur; }
            set { CheckPropertyChanged("Furnitur", ref _Furnitur, ref value); }
        }

        [DataMember]
        public int KeyAgru
        {
            get { return _KeyAgru; }
            set { CheckPropertyChanged("KeyAgru", ref _KeyAgru, ref value); }
        }

        [DataMember]
        public byte KeyAaus
        {
            get { return _KeyAaus; }
            set { CheckPropertyChanged("KeyAaus", ref _KeyAaus, ref value); }
        }

        [DataMember]
        public byte PosRef
        {
            get { return _PosRef; }
            set { CheckPropertyChanged("PosRef", ref _PosRef, ref value); }
        }

        [DataMember]
        public decimal HerstellerNr
        {
            get { return _HerstellerNr; }
            set { CheckPropertyChanged("HerstellerNr", ref _HerstellerNr, ref value); }
        }

        [DataMember]
        public string BildName
        {
            get { return _BildName; }
            set { CheckPropertyChanged("BildName", ref _BildName, ref value); }
        }

        [DataMember]
        public bool InRechnung
        {
            get { return _InRechnung; }
            set { CheckPropertyChanged("InRechnung", ref _InRechnung, ref value); }
        }

        [DataMember]
        public string Modell
        {
            get { return _Modell; }
            set { CheckPropertyChanged("Modell", ref _Modell, ref value); }
        }

        [IgnoreDataMember]
        public string FormatierteArtikelNr { get { return Artikel.FormatiereArtikelnummer(); } }

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Mandant is a plain auto-property: it has no backing field, does not go through
        /// CheckPropertyChanged and has no DataMember, so serialization leaves it out.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Kennzeichen returns null, and Schluessel and Bezeichnung below return an empty string,
        /// whatever the position holds, so every instance reports the same identity data.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return null; }
        }

        public override object Schluessel
        {
            get { return String.Empty; }
        }

        public override string Bezeichnung
        {
            get { return String.Empty; }
        }
    }
}
