/*
 * Models an article as a data-contract aggregate of sub-records (Grunddaten, Ausfuehrung,
 * Attribute, prices, EAN list, assortments, condition groups, marketplaces), and its property
 * setters pass through the base CheckPropertyChanged. Each sub-record carries its own
 * ElementStatus. The EsWurden… checks read those statuses so that WurdeDerArtikelGeaendert can
 * tell whether anything differs from Unveraendert, and SetzeStatusAuf writes one status back into
 * most of the same sub-records. The base-class identity comes from the Grunddaten and Ausfuehrung
 * keys, and price lookups are handed on to the Artikelpreise object. Several members read
 * Grunddaten, Ausfuehrung or Artikelpreise without a null check, so those must be set before use.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// KnownType lets the DataContractSerializer accept an Artikeldaten instance wherever an
    /// Artikel is declared in a contract.
    /// </summary>
    [KnownType(typeof(Artikeldaten))]
    [DataContract]
    public class Artikel : AbbildungBasis, IAbbildung, IArtikel
    {
        protected string _Lfdnr;
        /// <summary>
        /// With EmitDefaultValue false, a null Lfdnr is left out of the serialized form; the same
        /// holds for every member marked this way (null references, decimals of 0, booleans that
        /// are false).
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Lfdnr
        {
            get { return this._Lfdnr; }
            set { CheckPropertyChanged("Lfdnr", ref _Lfdnr, ref value); }
        }

        private Agru _Grunddaten;
        [DataMember(EmitDefaultValue = false)]
        public Agru Grunddaten
        {
            get 
            { 
                return this._Grunddaten;
                
            }
            set { CheckPropertyChanged("Grunddaten", ref _Grunddaten, ref value); }
        }

        private Aaus _Ausfuehrung;
        [DataMember(EmitDefaultValue = false)]
        public Aaus Ausfuehrung
        {
            get { return this._Ausfuehrung; }
            set
            {
                CheckPropertyChanged("Ausfuehrung", ref _Ausfuehrung, ref value);
            }
        }

        private Attr _Attribute;
        [DataMember(EmitDefaultValue = false)]
        public Attr Attribute
        {
            get
            {
                return this._Attribute;
            }
            set
            { CheckPropertyChanged("Attribute", ref _Attribute, ref value); }
        }

        private Ambm _ArtikelMindestBestellMenge;
        [DataMember(EmitDefaultValue = false)]
        public Ambm ArtikelMindestBestellMenge
        {
            get { return this._ArtikelMindestBestellMenge; }
            set { CheckPropertyChanged("ArtikelMindestBestellMenge", ref _ArtikelMindestBestellMenge, ref value); }
        }

        private decimal _Mindestbestellwert;
        [DataMember(EmitDefaultValue = false)]
        public decimal Mindestbestellwert
        {
            get { return _Mindestbestellwert; }
            set { CheckPropertyChanged("Mindestbestellwert", ref _Mindestbestellwert, ref value); }
        }

        /// <summary>
        /// Preise is derived rather than stored: it is not serialized itself, yields null when no
        /// Artikelpreise is set, and the positions travel inside the serialized Artikelpreise.
        /// </summary>
        [IgnoreDataMember]
        public ObservableCollection<PreisPosition> Preise
        {
            get
            {
                return _Artikelpreise == null ? null : _Artikelpreise.Preise; 
            }
        }

        private Artikelpreise _Artikelpreise;
        [DataMember(EmitDefaultValue = false)]
        public Artikelpreise Artikelpreise
        {
            get { return this._Artikelpreise; }
            set { CheckPropertyChanged("Artikelpreise", ref _Artikelpreise, ref value); }
        }

        /// <summary>
        /// The EAN size list is neither serialized nor part of change detection, so it exists only
        /// in memory, yet EsWurdenAeanPositionenGeandert still reads its statuses.
        /// </summary>
        private IList<Aean> _AeanGroessenListe;
        [IgnoreDataMember]
        [IngnoreInChangeDetection]
        public IList<Aean> AeanGroessenListe
        {
            get { return this._AeanGroessenListe; }
            set { this.CheckPropertyChanged("AeanGroessenListe", ref this._AeanGroessenListe, ref value); }
        }
        
        /// <summary>
        /// This flag and the next two are serialized but excluded from change detection.
        /// </summary>
        private Boolean _ArtikelWurdeBebucht;
        [IngnoreInChangeDetection]
        [DataMember(EmitDefaultValue = false)]
        public Boolean ArtikelWurdeBebucht
        {
            get { return _ArtikelWurdeBebucht; }
            set { CheckPropertyChanged("ArtikelWurdeBebucht", ref _ArtikelWurdeBebucht, ref value); }
        }

        private Boolean _ArtikelHatBarcodes;
        [IngnoreInChangeDetection]
        [DataMember(EmitDefaultValue = false)]
        public Boolean ArtikelHatBarcodes
        {
            get { return _ArtikelHatBarcodes; }
            set { CheckPropertyChanged("ArtikelHatBarcodes", ref _ArtikelHatBarcodes, ref value); }
        }

        private Boolean _ArtikelnummerHatSichGeaendert;
        [DataMember(EmitDefaultValue = false)]
        [IngnoreInChangeDetection]
        public Boolean ArtikelnummerHatSichGeaendert
        {
            get { return _ArtikelnummerHatSichGeaendert; }
            set { CheckPropertyChanged("ArtikelnummerHatSichGeaendert", ref _ArtikelnummerHatSichGeaendert, ref value); }
        }
        
        private IList<ArtikelSortiment> _ArtikelSortimente;
        /// <summary>
        /// ArtikelSortimente has no EmitDefaultValue = false, so a null list is still written out;
        /// the same applies to Konditionensgruppen.
        /// </summary>
        [DataMember]
        [IngnoreInChangeDetection]
        public IList<ArtikelSortiment> ArtikelSortimente
        {
            get { return _ArtikelSortimente; }
            set { CheckPropertyChanged("ArtikelSortimente", ref _ArtikelSortimente, ref value); }
        }

        /// <summary>
        /// AenderungsInfo is an auto-property and therefore does not go through
        /// CheckPropertyChanged; the same is true of ArtikelIstInAktion and Marktplaetze.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [IngnoreInChangeDetection]
        public AenderungsInfo AenderungsInfo { get; set; }

        private string _ShopLangtext;
        [DataMember(EmitDefaultValue = false)]
        public string ShopLangtext
        {
            get
            {
                return _ShopLangtext;
            }
            set { CheckPropertyChanged("ShopLangtext", ref _ShopLangtext, ref value); }
        }

        private decimal _KonditionsgruppenProzent;
        [DataMember(EmitDefaultValue = false)]
        public decimal KonditionsgruppenProzent
        {
            get { return _KonditionsgruppenProzent; }
            set { CheckPropertyChanged("KonditionsgruppenProzent", ref _KonditionsgruppenProzent, ref value); }
        }

        private IList<Akek> _Konditionensgruppen;
        [DataMember]
        [IngnoreInChangeDetection]
        public IList<Akek> Konditionensgruppen
        {
            get { return _Konditionensgruppen; }
            set { CheckPropertyChanged("Konditionensgruppen", ref _Konditionensgruppen, ref value); }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public Boolean ArtikelIstInAktion { get; set; }

        /// <summary>
        /// Combines eight checks with ||, stopping at the first that is true.
        /// EsWurdenArtikelKonditionsgruppenGeaendert and
        /// EsWurdenArtikelMindestbestellmengeGeaendert are not among them, so a change only there
        /// leaves the result false.
        /// </summary>
        public Boolean WurdeDerArtikelGeaendert()
        {
            return EsWurdenArtikeldatenGeaendert()
                   || EsWurdenArtikelgrunddatenGeaendert()
                   || EsWurdenArtikelpreiseGeaendert()
                   || EsWurdenArtikelattributeGeandert()
                   || EsWurdenAeanPositionenGeandert()
                   || EsWurdenArtikelsortimenteGeandert()
                   || EsWurdenAusfuehrungGeandert()
                   || EsWurdenArtikelMarktplaetzeGeandert();
        }

        /// <summary>
        /// A missing Grunddaten record counts as unchanged.
        /// </summary>
        public Boolean EsWurdenArtikelgrunddatenGeaendert()
        {
            return Grunddaten != null && Grunddaten.Status != ElementStatus.Unveraendert;
        }

        /// <summary>
        /// Unlike the other checks, this needs no null guard because it reads the article's own
        /// status.
        /// </summary>
        public Boolean EsWurdenArtikeldatenGeaendert()
        {
            return Status != ElementStatus.Unveraendert; //Hier wird Status von Basisklasse referenziert und nicht mehr von Artikel Attribut
        }

        public Boolean EsWurdenArtikelKonditionsgruppenGeaendert()
        {
            // A null list counts as unchanged; otherwise the result is true as soon as one group's
            // status differs from Unveraendert.
            if (Konditionensgruppen != null)
            {
                return Konditionensgruppen.Any(konditiongruppe => konditiongruppe.Status != ElementStatus.Unveraendert);
            }
            return false;
        }
        public Boolean EsWurdenArtikelpreiseGeaendert()
        {
            // Without Artikelpreise the result is false; otherwise it is true when any price
            // position has a status other than Unveraendert.
            return Artikelpreise != null && Artikelpreise.Preise.Any(p => p.Status != ElementStatus.Unveraendert);
        }

        /// <summary>
        /// A missing Attribute record counts as unchanged. A present one whose attr_key_agru is 0
        /// counts as changed even when its Status is Unveraendert.
        /// </summary>
        public Boolean EsWurdenArtikelattributeGeandert()
        {
            return Attribute != null && (Attribute.Status != ElementStatus.Unveraendert
                                         || Attribute.attr_key_agru == 0); //Weil wenn attr_key_agru = 0 dann ist kein Artikelsatz vorhanden und die anderen Infos sind auch nicht gegeben
        }

        public Boolean EsWurdenArtikelMarktplaetzeGeandert()
        {
            if (Marktplaetze != null)
            {
                // Null entries are skipped, so a marketplace list that holds only nulls counts as
                // unchanged.
                return Marktplaetze.Any(marktplatz => marktplatz != null && marktplatz.Status != ElementStatus.Unveraendert);
            }
            return false;
        }

        public Boolean EsWurdenAeanPositionenGeandert()
        {
            if (AeanGroessenListe != null)
            {
                return AeanGroessenListe.Any(p => p.Status != ElementStatus.Unveraendert);
            }
            return false;
        }
        
        public Boolean EsWurdenAusfuehrungGeandert()
        {
            // Because && binds tighter than ||, this reads as (present and Status changed) or
            // (present and BildStatus changed), so a changed image status alone is enough.
            return this.Ausfuehrung != null && this.Ausfuehrung.Status != ElementStatus.Unveraendert 
                || this.Ausfuehrung != null && this.Ausfuehrung.BildStatus != ElementStatus.Unveraendert ;
        }

        public Boolean EsWurdenArtikelMindestbestellmengeGeaendert()
        {
            return this.ArtikelMindestBestellMenge != null && this.ArtikelMindestBestellMenge.Status != ElementStatus.Unveraendert;
        }

        public Boolean EsWurdenArtikelsortimenteGeandert()
        {
            // The Count check does not alter the result, because Any on an empty list is also
            // false.
            if (ArtikelSortimente != null && ArtikelSortimente.Count > 0)
            {
                return ArtikelSortimente.Any(p => p.Status != ElementStatus.Unveraendert);
            }
            return false;
        }

        /// <summary>
        /// Preise (and so Artikelpreise), each position's Vk and Ek, Grunddaten, Ausfuehrung and
        /// Attribute are dereferenced without checks, so all must be set. The AEAN, assortment and
        /// condition-group statuses are not touched, so after a reset to Unveraendert,
        /// WurdeDerArtikelGeaendert can still return true through the AEAN list or the assortments.
        /// </summary>
        public void SetzeStatusAuf(ElementStatus neuerStatus)
        {
            foreach (PreisPosition pos in Preise)
            {
                // Both sub-prices and the position itself receive the same status.
                pos.Vk.Status = neuerStatus;
                pos.Ek.Status = neuerStatus;
                pos.Status = neuerStatus;
            }

            Grunddaten.Status = neuerStatus;
            Ausfuehrung.Status = neuerStatus;
            Ausfuehrung.BildStatus = neuerStatus;
            Attribute.Status = neuerStatus;
            if (Marktplaetze != null)
            {
				foreach (Marktplatz marktplatz in Marktplaetze.Where(marktplatz => marktplatz != null))
                {
                    marktplatz.Status = neuerStatus;
                }
            }
            // The article's own base status is set last.
            Status = neuerStatus;
        }

        [DataMember(EmitDefaultValue = false)]
        public Marktplaetze Marktplaetze { get; set; }

        /// <summary>
        /// The identity consists of two name/value pairs taken from Grunddaten and Ausfuehrung, so
        /// both must be set before the ID is requested.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return base.ErzeugeID("Grunddaten.agru_key_agru", Grunddaten.agru_key_agru,
                                  "Ausfuehrung.aaus_key_aaus", Ausfuehrung.aaus_key_aaus);
        }

        /// <summary>
        /// Mandant is stored in Grunddaten, so reading or writing it needs Grunddaten. It is not
        /// serialized on its own but travels with the serialized Grunddaten.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant
        {
            get { return Grunddaten.agru_mandant; }
            set { Grunddaten.agru_mandant = value; }
        }
        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung all return an empty string for every article;
        /// only Anzeigetext varies.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return String.Empty; }
        }
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            // The display text is agru_anr from Grunddaten, which must therefore be set.
            get { return Grunddaten.agru_anr; }
        }

        /// <summary>
        /// Compares fourteen values. Reference-typed ones go through the static Equals, so two
        /// nulls count as equal and otherwise the left object's own Equals decides. Marktplaetze,
        /// Konditionensgruppen, KonditionsgruppenProzent, ArtikelIstInAktion and the base Status
        /// take no part.
        /// </summary>
        protected bool Equals(Artikel other)
        {
            return Equals(_AeanGroessenListe, other._AeanGroessenListe) && _ArtikelHatBarcodes.Equals(other._ArtikelHatBarcodes) && Equals(_ArtikelMindestBestellMenge, other._ArtikelMindestBestellMenge) && _ArtikelnummerHatSichGeaendert.Equals(other._ArtikelnummerHatSichGeaendert) && Equals(_Artikelpreise, other._Artikelpreise) && Equals(_ArtikelSortimente, other._ArtikelSortimente) && _ArtikelWurdeBebucht.Equals(other._ArtikelWurdeBebucht) && Equals(_Attribute, other._Attribute) && Equals(_Ausfuehrung, other._Ausfuehrung) && Equals(_Grunddaten, other._Grunddaten) && string.Equals(_Lfdnr, other._Lfdnr) && _Mindestbestellwert == other._Mindestbestellwert && Equals(AenderungsInfo, other.AenderungsInfo) && string.Equals(_ShopLangtext, other._ShopLangtext);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requiring the exact runtime type means an Artikeldaten never equals a plain Artikel,
            // even with identical values.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Artikel) obj);
        }

        /// <summary>
        /// Folds the same fourteen values, in the order Equals uses, into one hash: the running
        /// value is multiplied by 397 and XORed with the next hash, and a null contributes 0. The
        /// unchecked block lets the multiplication wrap instead of throwing. Because every value is
        /// settable, the hash changes when the article is mutated.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = (_AeanGroessenListe != null ? _AeanGroessenListe.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _ArtikelHatBarcodes.GetHashCode();
                hashCode = (hashCode*397) ^ (_ArtikelMindestBestellMenge != null ? _ArtikelMindestBestellMenge.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _ArtikelnummerHatSichGeaendert.GetHashCode();
                hashCode = (hashCode*397) ^ (_Artikelpreise != null ? _Artikelpreise.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_ArtikelSortimente != null ? _ArtikelSortimente.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _ArtikelWurdeBebucht.GetHashCode();
                hashCode = (hashCode*397) ^ (_Attribute != null ? _Attribute.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_Ausfuehrung != null ? _Ausfuehrung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_Grunddaten != null ? _Grunddaten.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_Lfdnr != null ? _Lfdnr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _Mindestbestellwert.GetHashCode();
                hashCode = (hashCode*397) ^ (AenderungsInfo != null ? AenderungsInfo.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_ShopLangtext != null ? _ShopLangtext.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Passes keyFili on to Artikelpreise unchanged, so Artikelpreise must be set.
        /// </summary>
        public PreisPosition ErmittleArtikelpreisFuer(int keyFili)
        {
            return _Artikelpreise.ErmittleArtikelpreisFuer(keyFili);
        }

        /// <summary>
        /// Same delegation, additionally passing posRef.
        /// </summary>
        public PreisPosition ErmittleArtikelpreisFuer(int keyFili, byte posRef)
        {
            return _Artikelpreise.ErmittleArtikelpreisFuer(keyFili, posRef);
        }

        public Boolean HatDerArtikelPreisspruenge()
        {
            // Also needs Artikelpreise to be set.
            return _Artikelpreise.HatDerArtikelPreisspruenge();
        }

        /// <summary>
        /// Leaves every member at its default, so all sub-records stay null until they are
        /// assigned.
        /// </summary>
        public Artikel()
        {
        }
    }
}
