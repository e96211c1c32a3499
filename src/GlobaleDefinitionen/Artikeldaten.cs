/*
 * Holds one article record together with the lookup texts shown next to its coded fields, and
 * keeps those texts in step with the data parts it inherits (Grunddaten, Ausfuehrung, Attribute)
 * and with its own Weitere and Kennzahlen parts. Each display-text getter builds "code
 * description" from those parts on first read and caches it in a private field. Each setter goes
 * through _SetValue, which finds that field by reflection from the setter's own name. A blank
 * value runs a list of clearing actions on the underlying data and empties the cache, so the next
 * read rebuilds the text. The class also sets which cascading text boxes are editable, sorts
 * prices, and resets the change status of every nested part.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Extensions;
using System.Reflection;
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article data contract extending Artikel with cached display texts, editability flags and
    /// value equality; the nested parts it reads are held by the base class or by the Weitere and
    /// Kennzahlen properties.
    /// </summary>
    [DataContract]
    public class Artikeldaten : Artikel, IEquatable<Artikeldaten>
    {
        #region Member

        /// <summary>
        /// Supplementary part that supplies the description texts (the *_bez fields and several
        /// codes) used by almost every display-text formatter below; the formatters dereference it
        /// without a null check, so it must be set before any display text is read.
        /// </summary>
        private ArtikeldatenErgaenzungen _Weitere;
        private ArtikeldatenKennzahlen _Kennzahlen;
        /// <summary>
        /// Cache for Header; stays null until the getter first builds it from a resource string,
        /// and any non-null value is returned unchanged afterwards.
        /// </summary>
        private string _Header;
        /// <summary>
        /// Each *SucheAnzeigeText field below caches one display text. _SetValue and
        /// _GetBackingFieldFor reach these fields by reflection as "_" plus the property name, so
        /// renaming either the field or its property breaks the lookup at runtime without any
        /// compiler error.
        /// </summary>
        private string _FarbSucheAnzeigeText;
        private string _WgruSucheAnzeigeText;
        private string _ErleSucheAnzeigeText;
        private string _BranSucheAnzeigeText;
        private string _SaisSucheAnzeigeText;
        private string _LandIsoSucheAnzeigeText;
        private string _JzkzSucheAnzeigeText;
        private string _RisiSucheAnzeigeText;
        private string _LiefSucheAnzeigeText;
        private string _ManuelleAnlageLiefSucheAnzeigeText;
        private string _LiefBevorzugtSucheAnzeigeText;
        private string _LiefGhSucheAnzeigeText;
        private string _LiefHerstSucheAnzeigeText;
        private string _GrgaSucheAnzeigeText;
        private string _TrmkSucheAnzeigeText;
        private string _FtextAnzeigeText;
        private string _FkatSucheAnzeigeText;
        private string _FerlSucheAnzeigeText;
        private string _FhptSucheAnzeigeText;
        private string _FuntSucheAnzeigeText;
        private string _MatrSucheAnzeigeText;
        private string _FormSucheAnzeigeText;
        private string _WeitSucheAnzeigeText;
        private string _AbsaSucheAnzeigeText;
        private string _SohlSucheAnzeigeText;
        private string _FuttSucheAnzeigeText;
        private string _LageSucheAnzeigeText;
        /// <summary>
        /// These two fields use "Such" rather than "Suche", which matches their properties
        /// MinIndexSuchAnzeigeText and MaxIndexSuchAnzeigeText; the name-based lookup needs that
        /// match.
        /// </summary>
        private string _MinIndexSuchAnzeigeText;
        private string _MaxIndexSuchAnzeigeText;
        private string _NoeiSucheAnzeigeText;
        private string _EtikettentypSucheAnzeigeText;
        private string _AgesSucheAnzeigeText;
        private string _VertSucheAnzeigeText;
        private string _AnlaSucheAnzeigeText;
        private string _BreiSucheAnzeigeText;
        private string _EinlSucheAnzeigeText;
        private string _HochSucheAnzeigeText;
        private string _OfarSucheAnzeigeText;
        private string _OkatSucheAnzeigeText;
        private string _OmatSucheAnzeigeText;
        private string _TiefSucheAnzeigeText;
        private string _WassSucheAnzeigeText;
        private string _VersSucheAnzeigeText;
        private string _NaenSucheAnzeigeText;
        private string _NamaSucheAnzeigeText;
        private string _NaplSucheAnzeigeText;
        private string _NaprSucheAnzeigeText;
        private string _NaveSucheAnzeigeText;
        private string _StkzSucheAnzeigeText;
        private string _KondSucheAnzeigeText;
        private string _ServSucheAnzeigeText;
        private string _VartSucheAnzeigeText;
        /// <summary>
        /// Editability flags for the four cascading text boxes; FerlEditierbar, FhptEditierbar and
        /// FuntEditierbar are derived from the text one level up by the _Aktualisiere* methods, and
        /// FkatEditierbar is passed in by the caller.
        /// </summary>
        private bool _FkatEditierbar;
        private bool _FerlEditierbar;
        private bool _FhptEditierbar;
        private bool _FuntEditierbar;

        #endregion
        #region Properties

        /// <summary>
        /// Setter reports the change through CheckPropertyChanged before storing the new instance
        /// in the field.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ArtikeldatenErgaenzungen Weitere { get { return _Weitere; } set { CheckPropertyChanged("Weitere", ref _Weitere, ref value); _Weitere = value; } }
        /// <summary>
        /// Same setter pattern as Weitere; also the source of VertSucheAnzeigeText and reset
        /// through its own SetzeStatusZurueck.
        /// </summary>
        [DataMember(EmitDefaultValue = false)][IngnoreInChangeDetection]
        public ArtikeldatenKennzahlen Kennzahlen { get { return _Kennzahlen; } set { CheckPropertyChanged("Kennzahlen", ref _Kennzahlen, ref value); _Kennzahlen = value; } }
        /// <summary>
        /// Plain size texts shown by the min/max index display texts; MinMaxIndexZuruecksetzen
        /// empties them, and the index clearing actions set them to null.
        /// </summary>
        [DataMember] public string MinIndexGroesse { get; set; }
        [DataMember] public string MaxIndexGroesse { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Value equality over the fields declared in this class: the two nested parts, the header,
        /// most cached display texts, the four editability flags and the two index size strings.
        /// Nothing from the base Artikel is compared, and the cached texts count as they are. An
        /// object whose getters have not run yet holds nulls where another holds built texts.
        /// </summary>
        public bool Equals(Artikeldaten other)
        {
            // A null argument is never equal; the identity check saves the long comparison for the
            // same instance.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Strings are compared with ordinal, case-sensitive string.Equals, and the nested
            // parts with their own Equals; any field added here must also be added to GetHashCode
            // so that equal objects keep equal hashes.
            return Equals(_Weitere, other._Weitere) && Equals(_Kennzahlen, other._Kennzahlen) && string.Equals(_Header, other._Header) && string.Equals(_FarbSucheAnzeigeText, other._FarbSucheAnzeigeText) && string.Equals(_WgruSucheAnzeigeText, other._WgruSucheAnzeigeText) && string.Equals(_ErleSucheAnzeigeText, other._ErleSucheAnzeigeText) && string.Equals(_BranSucheAnzeigeText, other._BranSucheAnzeigeText) && string.Equals(_SaisSucheAnzeigeText, other._SaisSucheAnzeigeText) && string.Equals(_JzkzSucheAnzeigeText, other._JzkzSucheAnzeigeText) && string.Equals(_RisiSucheAnzeigeText, other._RisiSucheAnzeigeText) && string.Equals(_LiefSucheAnzeigeText, other._LiefSucheAnzeigeText) && string.Equals(_ManuelleAnlageLiefSucheAnzeigeText, other._ManuelleAnlageLiefSucheAnzeigeText) && string.Equals(_LiefGhSucheAnzeigeText, other._LiefGhSucheAnzeigeText) && string.Equals(_LiefHerstSucheAnzeigeText, other._LiefHerstSucheAnzeigeText) && string.Equals(_GrgaSucheAnzeigeText, other._GrgaSucheAnzeigeText) && string.Equals(_TrmkSucheAnzeigeText, other._TrmkSucheAnzeigeText) && string.Equals(_FtextAnzeigeText, other._FtextAnzeigeText) && string.Equals(_FkatSucheAnzeigeText, other._FkatSucheAnzeigeText) && string.Equals(_FerlSucheAnzeigeText, other._FerlSucheAnzeigeText) && string.Equals(_FhptSucheAnzeigeText, other._FhptSucheAnzeigeText) && string.Equals(_FuntSucheAnzeigeText, other._FuntSucheAnzeigeText) && string.Equals(_MatrSucheAnzeigeText, other._MatrSucheAnzeigeText) && string.Equals(_FormSucheAnzeigeText, other._FormSucheAnzeigeText) && string.Equals(_WeitSucheAnzeigeText, other._WeitSucheAnzeigeText) && string.Equals(_AbsaSucheAnzeigeText, other._AbsaSucheAnzeigeText) && string.Equals(_SohlSucheAnzeigeText, other._SohlSucheAnzeigeText) && string.Equals(_FuttSucheAnzeigeText, other._FuttSucheAnzeigeText) && string.Equals(_LageSucheAnzeigeText, other._LageSucheAnzeigeText) && string.Equals(_MinIndexSuchAnzeigeText, other._MinIndexSuchAnzeigeText) && string.Equals(_MaxIndexSuchAnzeigeText, other._MaxIndexSuchAnzeigeText) && string.Equals(_NoeiSucheAnzeigeText, other._NoeiSucheAnzeigeText) && string.Equals(_AgesSucheAnzeigeText, other._AgesSucheAnzeigeText) && string.Equals(_VertSucheAnzeigeText, other._VertSucheAnzeigeText) && string.Equals(_AnlaSucheAnzeigeText, other._AnlaSucheAnzeigeText) && string.Equals(_BreiSucheAnzeigeText, other._BreiSucheAnzeigeText) && string.Equals(_EinlSucheAnzeigeText, other._EinlSucheAnzeigeText) && string.Equals(_HochSucheAnzeigeText, other._HochSucheAnzeigeText) && string.Equals(_OfarSucheAnzeigeText, other._OfarSucheAnzeigeText) && string.Equals(_OkatSucheAnzeigeText, other._OkatSucheAnzeigeText) && string.Equals(_OmatSucheAnzeigeText, other._OmatSucheAnzeigeText) && string.Equals(_TiefSucheAnzeigeText, other._TiefSucheAnzeigeText) && string.Equals(_WassSucheAnzeigeText, other._WassSucheAnzeigeText) && _FkatEditierbar.Equals(other._FkatEditierbar) && _FerlEditierbar.Equals(other._FerlEditierbar) && _FhptEditierbar.Equals(other._FhptEditierbar) && _FuntEditierbar.Equals(other._FuntEditierbar) && string.Equals(MinIndexGroesse, other.MinIndexGroesse) && string.Equals(MaxIndexGroesse, other.MaxIndexGroesse) && string.Equals(_VersSucheAnzeigeText, other._VersSucheAnzeigeText) && string.Equals(_LandIsoSucheAnzeigeText, other._LandIsoSucheAnzeigeText);
        }

        /// <summary>
        /// Entry point for object-typed comparisons and for the == operator through the static
        /// object.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so an instance of a subclass never equals
            // an Artikeldaten even when all compared fields match.
            if (obj.GetType() != GetType()) return false;
            return Equals((Artikeldaten)obj);
        }

        /// <summary>
        /// Combines the same members Equals compares, in the same order, so that equal instances
        /// give equal hashes. All inputs are mutable, so an instance used as a dictionary key or
        /// set element must not change afterwards.
        /// </summary>
        public override int GetHashCode()
        {
            // The repeated multiply-by-397 can exceed int range; unchecked lets it wrap instead of
            // throwing even in checked builds.
            unchecked
            {
                // Null members add 0. For example, a null _Weitere starts at 0, and a null
                // _Kennzahlen then gives (0 * 397) ^ 0 = 0, so an all-null object hashes to 0
                // apart from the bool terms.
                var hashCode = _Weitere != null ? _Weitere.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (_Kennzahlen != null ? _Kennzahlen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Header != null ? _Header.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_FarbSucheAnzeigeText != null ? _FarbSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_WgruSucheAnzeigeText != null ? _WgruSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_ErleSucheAnzeigeText != null ? _ErleSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_BranSucheAnzeigeText != null ? _BranSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_SaisSucheAnzeigeText != null ? _SaisSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_JzkzSucheAnzeigeText != null ? _JzkzSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_RisiSucheAnzeigeText != null ? _RisiSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LiefSucheAnzeigeText != null ? _LiefSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_ManuelleAnlageLiefSucheAnzeigeText != null ? _ManuelleAnlageLiefSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LiefGhSucheAnzeigeText != null ? _LiefGhSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LiefHerstSucheAnzeigeText != null ? _LiefHerstSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_GrgaSucheAnzeigeText != null ? _GrgaSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_TrmkSucheAnzeigeText != null ? _TrmkSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_FtextAnzeigeText != null ? _FtextAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_FkatSucheAnzeigeText != null ? _FkatSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_FerlSucheAnzeigeText != null ? _FerlSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_FhptSucheAnzeigeText != null ? _FhptSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_FuntSucheAnzeigeText != null ? _FuntSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_MatrSucheAnzeigeText != null ? _MatrSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_FormSucheAnzeigeText != null ? _FormSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_WeitSucheAnzeigeText != null ? _WeitSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_AbsaSucheAnzeigeText != null ? _AbsaSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_SohlSucheAnzeigeText != null ? _SohlSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_FuttSucheAnzeigeText != null ? _FuttSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LageSucheAnzeigeText != null ? _LageSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_MinIndexSuchAnzeigeText != null ? _MinIndexSuchAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_MaxIndexSuchAnzeigeText != null ? _MaxIndexSuchAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_NoeiSucheAnzeigeText != null ? _NoeiSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_AgesSucheAnzeigeText != null ? _AgesSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_VertSucheAnzeigeText != null ? _VertSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_AnlaSucheAnzeigeText != null ? _AnlaSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_BreiSucheAnzeigeText != null ? _BreiSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_EinlSucheAnzeigeText != null ? _EinlSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_HochSucheAnzeigeText != null ? _HochSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_OfarSucheAnzeigeText != null ? _OfarSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_OkatSucheAnzeigeText != null ? _OkatSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_OmatSucheAnzeigeText != null ? _OmatSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_TiefSucheAnzeigeText != null ? _TiefSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_WassSucheAnzeigeText != null ? _WassSucheAnzeigeText.GetHashCode() : 0);
                // bool hashes are 1 for true and 0 for false, so each flag flips the lowest bit of
                // the running value after it is multiplied by 397.
                hashCode = (hashCode * 397) ^ _FkatEditierbar.GetHashCode();
                hashCode = (hashCode * 397) ^ _FerlEditierbar.GetHashCode();
                hashCode = (hashCode * 397) ^ _FhptEditierbar.GetHashCode();
                hashCode = (hashCode * 397) ^ _FuntEditierbar.GetHashCode();
                hashCode = (hashCode * 397) ^ (MinIndexGroesse != null ? MinIndexGroesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (MaxIndexGroesse != null ? MaxIndexGroesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_VersSucheAnzeigeText != null ? _VersSucheAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LandIsoSucheAnzeigeText != null ? _LandIsoSucheAnzeigeText.GetHashCode() : 0);
                // Returns the folded value. Reordering any line above changes every hash, though
                // equal objects still hash alike.
                return hashCode;
            }
        }

        /// <summary>
        /// Both operators go through the static object.Equals, which handles null on either side
        /// before calling the overridden Equals; two nulls compare equal.
        /// </summary>
        public static bool operator ==(Artikeldaten left, Artikeldaten right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Artikeldaten left, Artikeldaten right)
        {
            return !Equals(left, right);
        }

        #endregion Methods

        /// <summary>
        /// Not serialized; wraps the running number held by the base class and never stores a blank
        /// one.
        /// </summary>
        [IgnoreDataMember]
        public string LaufendeNummer
        {
            get { return _Lfdnr; }
            set
            {
                // A blank or whitespace value is replaced by "1", so clearing the field in the UI
                // resets the number to 1 instead of leaving it empty.
                Lfdnr = value.IsNullOrWhiteSpace() ? "1" : value;
                OnPropertyChanged(() => LaufendeNummer);
            }
        }

        /// <summary>
        /// Display title for the article; excluded from serialization, but its cached value still
        /// takes part in Equals and GetHashCode.
        /// </summary>
        [IgnoreDataMember]
        public string Header
        {
            // Built once and cached: the "Artikel_0" resource is formatted with the article number
            // in parentheses, or with an empty string when there is none. With agru_anr "4711" the
            // argument is "(4711)". Later changes to agru_anr do not show until the setter
            // replaces the cache.
            get { return _Header ?? (_Header = string.Format(StaticsResourcen.Resourcen["Artikel_0"], (string.IsNullOrWhiteSpace(Grunddaten.agru_anr) ? string.Empty : string.Format("({0})", Grunddaten.agru_anr)))); }
            set
            {
                _Header = value;
                OnPropertyChanged(() => Header);
            }
        }

        /// <summary>
        /// Fixed right-hand title taken from the "Attribute" resource on every read; nothing is
        /// cached.
        /// </summary>
        [IgnoreDataMember]
        public string HeaderRechts
        {
            get { return StaticsResourcen.Resourcen["Attribute"]; }
        }

        /// <summary>
        /// Creation date as text for display.
        /// </summary>
        [IgnoreDataMember]
        public string AnlageDatumAlsString
        {
            // "d" is the short date pattern of the current culture, so the text depends on the
            // thread culture at the time of reading.
            get { return Ausfuehrung.aaus_anlagedatum.ToString("d"); }
        }

        /// <summary>
        /// Formatter for the colour text: null when the colour description is blank, otherwise the
        /// colour code, a space and the description. With aaus_farbe "12" and farb_bez "Rot" it
        /// returns "12 Rot". The same shape is used by most formatters below.
        /// </summary>
        private string _FarbSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.farb_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Ausfuehrung.aaus_farbe, x.Weitere.farb_bez);
        }

        /// <summary>
        /// Lookup text for the colour field; the getter caches the formatter result, and the setter
        /// stores what was typed or clears colour code and description when it is blank.
        /// </summary>
        [IgnoreDataMember]
        public string FarbSucheAnzeigeText
        {
            // A null formatter result leaves the cache null, so the formatter runs again on every
            // read until the description is filled.
            get { return _FarbSucheAnzeigeText ?? (_FarbSucheAnzeigeText = _FarbSucheFormatString(this)); }
            set
            {
                // A blank value runs both actions, which clears the colour code in Ausfuehrung and
                // the description in Weitere, and then empties the cache. Any other value is only
                // stored as typed, and the underlying fields stay untouched.
                _SetValue(
                    value, _FarbSucheFormatString,
                    () => Ausfuehrung.aaus_farbe = null,
                    () => Weitere.farb_bez = null);
            }
        }

        /// <summary>
        /// Goods-group text taken from the Grunddaten group code and the Weitere description; shown
        /// only when the description is filled.
        /// </summary>
        private string _WgruSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.wgru_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_warengrp, x.Weitere.wgru_bez);
        }

        [IgnoreDataMember]
        public string WgruSucheAnzeigeText
        {
            get { return _WgruSucheAnzeigeText ?? (_WgruSucheAnzeigeText = _WgruSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _WgruSucheFormatString,
                    () => Grunddaten.agru_warengrp = null,
                    () => Weitere.wgru_bez = null);
            }
        }

        /// <summary>
        /// Same shape for the experience field: the code comes from Grunddaten and the description
        /// from Weitere.
        /// </summary>
        private string _ErleSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.erle_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_erlebnis, x.Weitere.erle_bez);
        }

        [IgnoreDataMember]
        public string ErleSucheAnzeigeText
        {
            get { return _ErleSucheAnzeigeText ?? (_ErleSucheAnzeigeText = _ErleSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _ErleSucheFormatString,
                    () => Grunddaten.agru_erlebnis = null,
                    () => Weitere.erle_bez = null);
            }
        }

        /// <summary>
        /// Same shape for the branch field; clearing resets agru_branche and bran_bez.
        /// </summary>
        private string _BranSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.bran_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_branche, x.Weitere.bran_bez);
        }

        [IgnoreDataMember]
        public string BranSucheAnzeigeText
        {
            get { return _BranSucheAnzeigeText ?? (_BranSucheAnzeigeText = _BranSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _BranSucheFormatString,
                    () => Grunddaten.agru_branche = null,
                    () => Weitere.bran_bez = null);
            }
        }

        /// <summary>
        /// Season text: both the season code and the description come from Weitere, while the
        /// stored season key lives in Grunddaten.
        /// </summary>
        private string _SaisSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.sais_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.sais_saison, x.Weitere.sais_bez);
        }

        /// <summary>
        /// Clearing the season also depends on the year code; see the check after _SetValue.
        /// </summary>
        [IgnoreDataMember]
        public string SaisSucheAnzeigeText
        {
            get { return _SaisSucheAnzeigeText ?? (_SaisSucheAnzeigeText = _SaisSucheFormatString(this)); }
            set
            {
                // Clearing goes through Grunddaten.SetzeArtikelsaison with zero arguments rather
                // than one field assignment, then zeroes the season code and description in
                // Weitere.
                _SetValue(
                    value, _SaisSucheFormatString,
                    () => Grunddaten.SetzeArtikelsaison((byte)0, (short)0),
                    () => Weitere.sais_bez = null,
                    () => Weitere.sais_saison = 0);
                // This check runs after every set, blank or not: whenever the season key in
                // Grunddaten is 0, the year-code text is cleared too, and its setter then clears
                // agru_jzkz and jzkz_bez.
                if (Grunddaten.agru_key_saison == 0)
                {
                    JzkzSucheAnzeigeText = null;
                }
            }
        }

        /// <summary>
        /// Country text made of the ISO code and the country description, both from Weitere.
        /// </summary>
        private string _LandAnzeigeFormatString(Artikeldaten x)
        {
            return x.Weitere.land_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.land_iso, x.Weitere.land_bez);
        }

        [IgnoreDataMember]
        public string LandIsoSucheAnzeigeText
        {
            get { return _LandIsoSucheAnzeigeText ?? (_LandIsoSucheAnzeigeText = _LandAnzeigeFormatString(this)); }
            set
            {
                _SetValue(
                    value, _LandAnzeigeFormatString,
                    () => Weitere.land_iso = null,
                    () => Weitere.land_bez = null);
            }
        }

        /// <summary>
        /// Year-code text; it is also cleared indirectly by SaisSucheAnzeigeText when no season key
        /// is set.
        /// </summary>
        private string _JzkzSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.jzkz_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_jzkz, x.Weitere.jzkz_bez);
        }

        [IgnoreDataMember]
        public string JzkzSucheAnzeigeText
        {
            get { return _JzkzSucheAnzeigeText ?? (_JzkzSucheAnzeigeText = _JzkzSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _JzkzSucheFormatString,
                    () => Grunddaten.agru_jzkz = null,
                    () => Weitere.jzkz_bez = null);
            }
        }

        /// <summary>
        /// Risk-class text; same shape, with the code from Grunddaten.
        /// </summary>
        private string _RisiSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.risi_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_risiko, x.Weitere.risi_bez);
        }

        [IgnoreDataMember]
        public string RisiSucheAnzeigeText
        {
            get { return _RisiSucheAnzeigeText ?? (_RisiSucheAnzeigeText = _RisiSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _RisiSucheFormatString,
                    () => Grunddaten.agru_risiko = null,
                    () => Weitere.risi_bez = null);
            }
        }

        /// <summary>
        /// Supplier text with the short name first and the supplier number second, the reverse of
        /// the code-then-description order used elsewhere. With lief_kurz "ABC" and lief_lief 42 it
        /// gives "ABC 42".
        /// </summary>
        private string _LiefSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.lief_kurz.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.lief_kurz, x.Weitere.lief_lief);
        }

        /// <summary>
        /// Clearing zeroes the supplier key in Grunddaten and the supplier number in Weitere, and
        /// nulls the short name.
        /// </summary>
        [IgnoreDataMember]
        public string LiefSucheAnzeigeText
        {
            get { return _LiefSucheAnzeigeText ?? (_LiefSucheAnzeigeText = _LiefSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _LiefSucheFormatString,
                    () => Grunddaten.agru_key_lief = 0,
                    () => Weitere.lief_lief = 0,
                    () => Weitere.lief_kurz = null);
            }
        }

        /// <summary>
        /// Uses the same formatter and the same clearing actions as LiefSucheAnzeigeText but its
        /// own cache. Clearing one text resets the shared supplier data, while the other cache
        /// keeps its old text until it is cleared or refreshed.
        /// </summary>
        [IgnoreDataMember]
        public string ManuelleAnlageLiefSucheAnzeigeText
        {
            get { return _ManuelleAnlageLiefSucheAnzeigeText ?? (_ManuelleAnlageLiefSucheAnzeigeText = _LiefSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _LiefSucheFormatString,
                    () => Grunddaten.agru_key_lief = 0,
                    () => Weitere.lief_lief = 0,
                    () => Weitere.lief_kurz = null);
            }
        }

        /// <summary>
        /// Preferred supplier text, short name then number, both from Weitere.
        /// </summary>
        private string _LiefBevorzugtSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.lief_bevorzugt_kurz.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.lief_bevorzugt_kurz, x.Weitere.lief_bevorzugt_lief);
        }

        [IgnoreDataMember]
        public string LiefBevorzugtSucheAnzeigeText
        {
            get { return _LiefBevorzugtSucheAnzeigeText ?? (_LiefBevorzugtSucheAnzeigeText = _LiefBevorzugtSucheFormatString(this)); }
            set
            {
                // Here the Grunddaten key is set to null rather than 0, unlike the other supplier
                // keys.
                _SetValue(
                    value, _LiefBevorzugtSucheFormatString,
                    () => Grunddaten.agru_key_lief_bevorzugt = null,
                    () => Weitere.lief_bevorzugt_lief = 0,
                    () => Weitere.lief_bevorzugt_kurz = null);
            }
        }

        /// <summary>
        /// Wholesale supplier text; same short-name-then-number layout.
        /// </summary>
        private string _LiefGhSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.lief_gh_kurz.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.lief_gh_kurz, x.Weitere.lief_gh_lief);
        }

        [IgnoreDataMember]
        public string LiefGhSucheAnzeigeText
        {
            get { return _LiefGhSucheAnzeigeText ?? (_LiefGhSucheAnzeigeText = _LiefGhSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _LiefGhSucheFormatString,
                    () => Grunddaten.agru_key_lief_gh = 0,
                    () => Weitere.lief_gh_lief = 0,
                    () => Weitere.lief_gh_kurz = null);
            }
        }

        /// <summary>
        /// Manufacturer supplier text; clearing zeroes agru_key_herst and the Weitere number and
        /// nulls the short name.
        /// </summary>
        private string _LiefHerstSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.lief_herst_kurz.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.lief_herst_kurz, x.Weitere.lief_herst_lief);
        }

        [IgnoreDataMember]
        public string LiefHerstSucheAnzeigeText
        {
            get { return _LiefHerstSucheAnzeigeText ?? (_LiefHerstSucheAnzeigeText = _LiefHerstSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _LiefHerstSucheFormatString,
                    () => Grunddaten.agru_key_herst = 0,
                    () => Weitere.lief_herst_lief = 0,
                    () => Weitere.lief_herst_kurz = null);
            }
        }

        /// <summary>
        /// Size-range text; the code comes from Grunddaten.agru_gg.
        /// </summary>
        private string _GrgaSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.grga_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_gg, x.Weitere.grga_bez);
        }

        [IgnoreDataMember]
        public string GrgaSucheAnzeigeText
        {
            get { return _GrgaSucheAnzeigeText ?? (_GrgaSucheAnzeigeText = _GrgaSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _GrgaSucheFormatString,
                    () => Grunddaten.agru_gg = null,
                    () => Weitere.grga_bez = null);
            }
        }

        /// <summary>
        /// Trademark text; the code comes from Grunddaten, the description from Weitere.
        /// </summary>
        private string _TrmkSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.trmk_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_trademark, x.Weitere.trmk_bez);
        }

        [IgnoreDataMember]
        public string TrmkSucheAnzeigeText
        {
            get { return _TrmkSucheAnzeigeText ?? (_TrmkSucheAnzeigeText = _TrmkSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _TrmkSucheFormatString,
                    () => Grunddaten.agru_trademark = null,
                    () => Weitere.trmk_bez = null);
            }
        }

        /// <summary>
        /// Returns only the description, with no code prefix; a whitespace-only description becomes
        /// null.
        /// </summary>
        private string _FtextAnzeigeFormatString(Artikeldaten x)
        {
            return x.Weitere.ftext_bez.IsNullOrWhiteSpace() ? null : x.Weitere.ftext_bez;
        }

        /// <summary>
        /// Its setter does not go through _SetValue, so it neither caches the typed text nor raises
        /// a change notification.
        /// </summary>
        [IgnoreDataMember]
        public string FtextAnzeigeText
        {
            get { return _FtextAnzeigeText ?? (_FtextAnzeigeText = _FtextAnzeigeFormatString(this)); }
            set
            {
                // Writes straight into Weitere.ftext_bez; the cached _FtextAnzeigeText keeps its
                // previous value until AktualisiereAnzeigeTextFuer clears it.
                Weitere.ftext_bez = value;
            }
        }

        /// <summary>
        /// First level of the four-level cascade (Fkat, Ferl, Fhpt, Funt). The text of each level
        /// decides, through the _Aktualisiere* methods, whether the next level is editable.
        /// </summary>
        private string _FkatAnzeigeFormatString(Artikeldaten x)
        {
            return x.Weitere.fkat_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_fkat, x.Weitere.fkat_bez);
        }

        /// <summary>
        /// An empty text here makes FerlEditierbar false the next time the cascade status is
        /// refreshed.
        /// </summary>
        [IgnoreDataMember]
        public string FkatSucheAnzeigeText
        {
            get { return _FkatSucheAnzeigeText ?? (_FkatSucheAnzeigeText = _FkatAnzeigeFormatString(this)); }
            set
            {
                _SetValue(
                    value, _FkatAnzeigeFormatString,
                    () => Grunddaten.agru_fkat = null,
                    () => Weitere.fkat_bez = null);
            }
        }

        /// <summary>
        /// Second cascade level; code from Grunddaten.agru_ferl.
        /// </summary>
        private string _FerlAnzeigeFormatString(Artikeldaten x)
        {
            return x.Weitere.ferl_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_ferl, x.Weitere.ferl_bez);
        }

        [IgnoreDataMember]
        public string FerlSucheAnzeigeText
        {
            get { return _FerlSucheAnzeigeText ?? (_FerlSucheAnzeigeText = _FerlAnzeigeFormatString(this)); }
            set
            {
                _SetValue(
                    value, _FerlAnzeigeFormatString,
                    () => Grunddaten.agru_ferl = null,
                    () => Weitere.ferl_bez = null);
            }
        }

        /// <summary>
        /// Third cascade level; its text governs FuntEditierbar.
        /// </summary>
        private string _FhptAnzeigeFormatString(Artikeldaten x)
        {
            return x.Weitere.fhpt_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_fhpt, x.Weitere.fhpt_bez);
        }

        [IgnoreDataMember]
        public string FhptSucheAnzeigeText
        {
            get { return _FhptSucheAnzeigeText ?? (_FhptSucheAnzeigeText = _FhptAnzeigeFormatString(this)); }
            set
            {
                _SetValue(
                    value, _FhptAnzeigeFormatString,
                    () => Grunddaten.agru_fhpt = null,
                    () => Weitere.fhpt_bez = null);
            }
        }

        /// <summary>
        /// Fourth and last cascade level; its text enables nothing further.
        /// </summary>
        private string _FuntAnzeigeFormatString(Artikeldaten x)
        {
            return x.Weitere.funt_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Grunddaten.agru_funt, x.Weitere.funt_bez);
        }

        [IgnoreDataMember]
        public string FuntSucheAnzeigeText
        {
            get { return _FuntSucheAnzeigeText ?? (_FuntSucheAnzeigeText = _FuntAnzeigeFormatString(this)); }
            set
            {
                _SetValue(
                    value, _FuntAnzeigeFormatString,
                    () => Grunddaten.agru_funt = null,
                    () => Weitere.funt_bez = null);
            }
        }

        /// <summary>
        /// Material text; the code comes from Ausfuehrung rather than Grunddaten.
        /// </summary>
        private string _MatrSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.matr_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Ausfuehrung.aaus_matr, x.Weitere.matr_bez);
        }

        [IgnoreDataMember]
        public string MatrSucheAnzeigeText
        {
            get { return _MatrSucheAnzeigeText ?? (_MatrSucheAnzeigeText = _MatrSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _MatrSucheFormatString,
                    () => Ausfuehrung.aaus_matr = null,
                    () => Weitere.matr_bez = null);
            }
        }

        /// <summary>
        /// Shape text; code from Ausfuehrung.aaus_form.
        /// </summary>
        private string _FormSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.form_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Ausfuehrung.aaus_form, x.Weitere.form_bez);
        }

        [IgnoreDataMember]
        public string FormSucheAnzeigeText
        {
            get { return _FormSucheAnzeigeText ?? (_FormSucheAnzeigeText = _FormSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _FormSucheFormatString,
                    () => Ausfuehrung.aaus_form = null,
                    () => Weitere.form_bez = null);
            }
        }

        /// <summary>
        /// Width text; code from Ausfuehrung.aaus_weite.
        /// </summary>
        private string _WeitSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.weit_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Ausfuehrung.aaus_weite, x.Weitere.weit_bez);
        }

        [IgnoreDataMember]
        public string WeitSucheAnzeigeText
        {
            get { return _WeitSucheAnzeigeText ?? (_WeitSucheAnzeigeText = _WeitSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _WeitSucheFormatString,
                    () => Ausfuehrung.aaus_weite = null,
                    () => Weitere.weit_bez = null);
            }
        }

        /// <summary>
        /// Heel text; code from Ausfuehrung.aaus_absa.
        /// </summary>
        private string _AbsaSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.absa_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Ausfuehrung.aaus_absa, x.Weitere.absa_bez);
        }

        [IgnoreDataMember]
        public string AbsaSucheAnzeigeText
        {
            get { return _AbsaSucheAnzeigeText ?? (_AbsaSucheAnzeigeText = _AbsaSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _AbsaSucheFormatString,
                    () => Ausfuehrung.aaus_absa = null,
                    () => Weitere.absa_bez = null);
            }
        }

        /// <summary>
        /// Sole text; code from Ausfuehrung.aaus_sohle.
        /// </summary>
        private string _SohlSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.sohl_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Ausfuehrung.aaus_sohle, x.Weitere.sohl_bez);
        }

        [IgnoreDataMember]
        public string SohlSucheAnzeigeText
        {
            get { return _SohlSucheAnzeigeText ?? (_SohlSucheAnzeigeText = _SohlSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _SohlSucheFormatString,
                    () => Ausfuehrung.aaus_sohle = null,
                    () => Weitere.sohl_bez = null);
            }
        }

        /// <summary>
        /// Lining text; code from Ausfuehrung.aaus_futter.
        /// </summary>
        private string _FuttSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.futt_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Ausfuehrung.aaus_futter, x.Weitere.futt_bez);
        }

        [IgnoreDataMember]
        public string FuttSucheAnzeigeText
        {
            get { return _FuttSucheAnzeigeText ?? (_FuttSucheAnzeigeText = _FuttSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _FuttSucheFormatString,
                    () => Ausfuehrung.aaus_futter = null,
                    () => Weitere.futt_bez = null);
            }
        }

        /// <summary>
        /// Storage location text; code from Ausfuehrung.aaus_lagerplatz.
        /// </summary>
        private string _LageSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.lage_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Ausfuehrung.aaus_lagerplatz, x.Weitere.lage_bez);
        }

        [IgnoreDataMember]
        public string LageSucheAnzeigeText
        {
            get { return _LageSucheAnzeigeText ?? (_LageSucheAnzeigeText = _LageSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _LageSucheFormatString,
                    () => Ausfuehrung.aaus_lagerplatz = null,
                    () => Weitere.lage_bez = null);
            }
        }

        /// <summary>
        /// Shows the size text MinIndexGroesse, not the index number itself, and only when
        /// aaus_min_index has a value other than 0. An index of 0 and a missing index both give
        /// null.
        /// </summary>
        private string _MinIndexSuchFormatString(Artikeldaten x)
        {
            // A nullable compared with 0 is false when it has no value, so the HasValue test is
            // what turns a missing index into null.
            return !x.Ausfuehrung.aaus_min_index.HasValue || x.Ausfuehrung.aaus_min_index == 0
                       ? null
                       : string.Format("{0}", MinIndexGroesse);
        }

        [IgnoreDataMember]
        public string MinIndexSuchAnzeigeText
        {
            get { return _MinIndexSuchAnzeigeText ?? (_MinIndexSuchAnzeigeText = _MinIndexSuchFormatString(this)); }
            set
            {
                // Clearing sets the index to 0, not null, and nulls the size text.
                _SetValue(
                    value, _MinIndexSuchFormatString,
                    () => Ausfuehrung.aaus_min_index = 0,
                    () => MinIndexGroesse = null);
            }
        }

        /// <summary>
        /// Mirror of the minimum formatter for aaus_max_index and MaxIndexGroesse.
        /// </summary>
        private string _MaxIndexSuchFormatString(Artikeldaten x)
        {
            return !x.Ausfuehrung.aaus_max_index.HasValue || x.Ausfuehrung.aaus_max_index == 0
                       ? null
                       : string.Format("{0}", MaxIndexGroesse);
        }

        [IgnoreDataMember]
        public string MaxIndexSuchAnzeigeText
        {
            get { return _MaxIndexSuchAnzeigeText ?? (_MaxIndexSuchAnzeigeText = _MaxIndexSuchFormatString(this)); }
            set
            {
                _SetValue(
                    value, _MaxIndexSuchFormatString,
                    () => Ausfuehrung.aaus_max_index = 0,
                    () => MaxIndexGroesse = null);
            }
        }

        /// <summary>
        /// Characteristic text; the code comes from Attribute.attr_noei_eigenschaft.
        /// </summary>
        private string _NoeiSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.noei_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Attribute.attr_noei_eigenschaft, x.Weitere.noei_bez);
        }

        [IgnoreDataMember]
        public string NoeiSucheAnzeigeText
        {
            get { return _NoeiSucheAnzeigeText ?? (_NoeiSucheAnzeigeText = _NoeiSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _NoeiSucheFormatString,
                    () => Attribute.attr_noei_eigenschaft = null,
                    () => Weitere.noei_bez = null);
            }
        }

        /// <summary>
        /// Label-type text is just agru_ettyp with no description; a blank value becomes null.
        /// </summary>
        private string _EtikettentypSucheFormatString(Artikeldaten x)
        {
            return x.Grunddaten.agru_ettyp.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0}", x.Grunddaten.agru_ettyp);
        }

        [IgnoreDataMember]
        public string EtikettentypSucheAnzeigeText
        {
            get { return _EtikettentypSucheAnzeigeText ?? (_EtikettentypSucheAnzeigeText = _EtikettentypSucheFormatString(this)); }
            set
            {
                // One clearing action only, since no separate description exists for this field.
                _SetValue(
                    value, _EtikettentypSucheFormatString,
                    () => Grunddaten.agru_ettyp = null);
            }
        }

        /// <summary>
        /// Gender text; the code comes from Attribute.attr_geschlecht, which clearing sets to 0.
        /// </summary>
        private string _AgesSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.ages_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Attribute.attr_geschlecht, x.Weitere.ages_bez);
        }

        [IgnoreDataMember]
        public string AgesSucheAnzeigeText
        {
            get { return _AgesSucheAnzeigeText ?? (_AgesSucheAnzeigeText = _AgesSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _AgesSucheFormatString,
                    () => Attribute.attr_geschlecht = 0,
                    () => Weitere.ages_bez = null);
            }
        }

        /// <summary>
        /// Next-distribution text read from Kennzahlen rather than Weitere, so Kennzahlen must be
        /// set before this text is read.
        /// </summary>
        private string _VertSucheFormatString(Artikeldaten x)
        {
            return x.Kennzahlen.Kennzahlen_NaechsteVerteilung.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0}", x.Kennzahlen.Kennzahlen_NaechsteVerteilung);
        }

        [IgnoreDataMember]
        public string VertSucheAnzeigeText
        {
            get { return _VertSucheAnzeigeText ?? (_VertSucheAnzeigeText = _VertSucheFormatString(this)); }
            set
            {
                // Both clearing actions null the same Kennzahlen field; the second one repeats the
                // first.
                _SetValue(
                    value, _VertSucheFormatString,
                    () => Kennzahlen.Kennzahlen_NaechsteVerteilung = null,
                    () => Kennzahlen.Kennzahlen_NaechsteVerteilung = null);
            }
        }

        /// <summary>
        /// From here on, most formatters take code and description from Weitere, while clearing
        /// also zeroes a key in Attribute.
        /// </summary>
        private string _AnlaSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.anla_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.anla_anla, x.Weitere.anla_bez);
        }

        [IgnoreDataMember]
        public string AnlaSucheAnzeigeText
        {
            get { return _AnlaSucheAnzeigeText ?? (_AnlaSucheAnzeigeText = _AnlaSucheFormatString(this)); }
            set
            {
                // Clearing zeroes Attribute.attr_key_anla and nulls the code and description in
                // Weitere.
                _SetValue(
                    value, _AnlaSucheFormatString,
                    () => Attribute.attr_key_anla = 0,
                    () => Weitere.anla_anla = null,
                    () => Weitere.anla_bez = null);
            }
        }

        private string _BreiSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.brei_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.brei_brei, x.Weitere.brei_bez);
        }

        [IgnoreDataMember]
        public string BreiSucheAnzeigeText
        {
            get { return _BreiSucheAnzeigeText ?? (_BreiSucheAnzeigeText = _BreiSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _BreiSucheFormatString,
                    () => Attribute.attr_key_brei = 0,
                    () => Weitere.brei_brei = null,
                    () => Weitere.brei_bez = null);
            }
        }

        /// <summary>
        /// Unlike most formatters, this one and the next six (Hoch, Ofar, Okat, Omat, Tief, Wass)
        /// test the code field rather than the description. A code with an empty description still
        /// shows, with a trailing space: einl_einl "5" and a null einl_bez give "5 ".
        /// </summary>
        private string _EinlSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.einl_einl.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.einl_einl, x.Weitere.einl_bez);
        }

        [IgnoreDataMember]
        public string EinlSucheAnzeigeText
        {
            get { return _EinlSucheAnzeigeText ?? (_EinlSucheAnzeigeText = _EinlSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _EinlSucheFormatString,
                    () => Attribute.attr_key_einl = 0,
                    () => Weitere.einl_einl = null,
                    () => Weitere.einl_bez = null);
            }
        }

        private string _HochSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.hoch_hoch.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.hoch_hoch, x.Weitere.hoch_bez);
        }

        [IgnoreDataMember]
        public string HochSucheAnzeigeText
        {
            get { return _HochSucheAnzeigeText ?? (_HochSucheAnzeigeText = _HochSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _HochSucheFormatString,
                    () => Attribute.attr_key_hoch = 0,
                    () => Weitere.hoch_hoch = null,
                    () => Weitere.hoch_bez = null);
            }
        }

        private string _OfarSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.ofar_ofar.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.ofar_ofar, x.Weitere.ofar_bez);
        }

        [IgnoreDataMember]
        public string OfarSucheAnzeigeText
        {
            get { return _OfarSucheAnzeigeText ?? (_OfarSucheAnzeigeText = _OfarSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _OfarSucheFormatString,
                    () => Attribute.attr_key_ofar = 0,
                    () => Weitere.ofar_ofar = null,
                    () => Weitere.ofar_bez = null);
            }
        }

        private string _OkatSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.okat_okat.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.okat_okat, x.Weitere.okat_bez);
        }

        [IgnoreDataMember]
        public string OkatSucheAnzeigeText
        {
            get { return _OkatSucheAnzeigeText ?? (_OkatSucheAnzeigeText = _OkatSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _OkatSucheFormatString,
                    () => Attribute.attr_key_okat = 0,
                    () => Weitere.okat_okat = null,
                    () => Weitere.okat_bez = null);
            }
        }

        private string _OmatSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.omat_omat.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.omat_omat, x.Weitere.omat_bez);
        }

        [IgnoreDataMember]
        public string OmatSucheAnzeigeText
        {
            get { return _OmatSucheAnzeigeText ?? (_OmatSucheAnzeigeText = _OmatSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _OmatSucheFormatString,
                    () => Attribute.attr_key_omat = 0,
                    () => Weitere.omat_omat = null,
                    () => Weitere.omat_bez = null);
            }
        }

        private string _TiefSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.tief_tief.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.tief_tief, x.Weitere.tief_bez);
        }

        [IgnoreDataMember]
        public string TiefSucheAnzeigeText
        {
            get { return _TiefSucheAnzeigeText ?? (_TiefSucheAnzeigeText = _TiefSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _TiefSucheFormatString,
                    () => Attribute.attr_key_tief = 0,
                    () => Weitere.tief_tief = null,
                    () => Weitere.tief_bez = null);
            }
        }

        /// <summary>
        /// Last formatter in the group that tests the code field; clearing zeroes attr_key_wass.
        /// </summary>
        private string _WassSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.wass_wass.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.wass_wass, x.Weitere.wass_bez);
        }

        [IgnoreDataMember]
        public string WassSucheAnzeigeText
        {
            get { return _WassSucheAnzeigeText ?? (_WassSucheAnzeigeText = _WassSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _WassSucheFormatString,
                    () => Attribute.attr_key_wass = 0,
                    () => Weitere.wass_wass = null,
                    () => Weitere.wass_bez = null);
            }
        }

        /// <summary>
        /// Closure-type text; the code comes from Attribute.attr_vers_vers, which clearing sets to
        /// null.
        /// </summary>
        private string _VersSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.vers_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Attribute.attr_vers_vers, x.Weitere.vers_bez);
        }

        [IgnoreDataMember]
        public string VersSucheAnzeigeText
        {
            get { return _VersSucheAnzeigeText ?? (_VersSucheAnzeigeText = _VersSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _VersSucheFormatString,
                    () => Attribute.attr_vers_vers = null,
                    () => Weitere.vers_bez = null);
            }
        }

        /// <summary>
        /// The Naen, Nama, Napl, Prpr and Nave texts share one layout: the code and description
        /// come from Weitere, shown when the description is filled, and clearing zeroes the
        /// matching Attribute key.
        /// </summary>
        private string _NaenSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.naen_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.naen_naen, x.Weitere.naen_bez);
        }

        [IgnoreDataMember]
        public string NaenSucheAnzeigeText
        {
            get { return _NaenSucheAnzeigeText ?? (_NaenSucheAnzeigeText = _NaenSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _NaenSucheFormatString,
                    () => Attribute.attr_key_naen = 0,
                    () => Weitere.naen_naen = null,
                    () => Weitere.naen_bez = null);
            }
        }

        private string _NamaSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.nama_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.nama_nama, x.Weitere.nama_bez);
        }

        [IgnoreDataMember]
        public string NamaSucheAnzeigeText
        {
            get { return _NamaSucheAnzeigeText ?? (_NamaSucheAnzeigeText = _NamaSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _NamaSucheFormatString,
                    () => Attribute.attr_key_nama = 0,
                    () => Weitere.nama_nama = null,
                    () => Weitere.nama_bez = null);
            }
        }

        private string _NaplSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.napl_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.napl_napl, x.Weitere.napl_bez);
        }

        [IgnoreDataMember]
        public string NaplSucheAnzeigeText
        {
            get { return _NaplSucheAnzeigeText ?? (_NaplSucheAnzeigeText = _NaplSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _NaplSucheFormatString,
                    () => Attribute.attr_key_napl = 0,
                    () => Weitere.napl_napl = null,
                    () => Weitere.napl_bez = null);
            }
        }

        private string _NaprSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.napr_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.napr_napr, x.Weitere.napr_bez);
        }

        [IgnoreDataMember]
        public string NaprSucheAnzeigeText
        {
            get { return _NaprSucheAnzeigeText ?? (_NaprSucheAnzeigeText = _NaprSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _NaprSucheFormatString,
                    () => Attribute.attr_key_napr = 0,
                    () => Weitere.napr_napr = null,
                    () => Weitere.napr_bez = null);
            }
        }

        private string _NaveSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.nave_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.nave_nave, x.Weitere.nave_bez);
        }

        [IgnoreDataMember]
        public string NaveSucheAnzeigeText
        {
            get { return _NaveSucheAnzeigeText ?? (_NaveSucheAnzeigeText = _NaveSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _NaveSucheFormatString,
                    () => Attribute.attr_key_nave = 0,
                    () => Weitere.nave_nave = null,
                    () => Weitere.nave_bez = null);
            }
        }

        /// <summary>
        /// Same layout for the stock-code text.
        /// </summary>
        private string _StkzSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.stkz_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.stkz_stkz, x.Weitere.stkz_bez);
        }

        [IgnoreDataMember]
        public string StkzSucheAnzeigeText
        {
            get { return _StkzSucheAnzeigeText ?? (_StkzSucheAnzeigeText = _StkzSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _StkzSucheFormatString,
                    () => Attribute.attr_key_stkz = 0,
                    () => Weitere.stkz_stkz = null,
                    () => Weitere.stkz_bez = null);
            }
        }

        /// <summary>
        /// Same layout for the condition text.
        /// </summary>
        private string _KondSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.kond_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.kond_kond, x.Weitere.kond_bez);
        }

        [IgnoreDataMember]
        public string KondSucheAnzeigeText
        {
            get { return _KondSucheAnzeigeText ?? (_KondSucheAnzeigeText = _KondSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _KondSucheFormatString,
                    () => Attribute.attr_key_kond = 0,
                    () => Weitere.kond_kond = null,
                    () => Weitere.kond_bez = null);
            }
        }

        /// <summary>
        /// Same layout for the service text.
        /// </summary>
        private string _ServSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.serv_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.serv_serv, x.Weitere.serv_bez);
        }

        [IgnoreDataMember]
        public string ServSucheAnzeigeText
        {
            get { return _ServSucheAnzeigeText ?? (_ServSucheAnzeigeText = _ServSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _ServSucheFormatString,
                    () => Attribute.attr_key_serv = 0,
                    () => Weitere.serv_serv = null,
                    () => Weitere.serv_bez = null);
            }
        }

        /// <summary>
        /// Last text of this layout; clearing zeroes attr_key_vart and nulls vart_vart and
        /// vart_bez.
        /// </summary>
        private string _VartSucheFormatString(Artikeldaten x)
        {
            return x.Weitere.vart_bez.IsNullOrWhiteSpace()
                       ? null
                       : string.Format("{0} {1}", x.Weitere.vart_vart, x.Weitere.vart_bez);
        }

        [IgnoreDataMember]
        public string VartSucheAnzeigeText
        {
            get { return _VartSucheAnzeigeText ?? (_VartSucheAnzeigeText = _VartSucheFormatString(this)); }
            set
            {
                _SetValue(
                    value, _VartSucheFormatString,
                    () => Attribute.attr_key_vart = 0,
                    () => Weitere.vart_vart = null,
                    () => Weitere.vart_bez = null);
            }
        }

        /// <summary>
        /// Resets both size-index ranges together with their size texts and display caches.
        /// </summary>
        public void MinMaxIndexZuruecksetzen()
        {
            // Size texts become empty strings and the indexes null first.
            MinIndexGroesse = string.Empty;
            MaxIndexGroesse = string.Empty;
            Ausfuehrung.aaus_min_index = null;
            Ausfuehrung.aaus_max_index = null;
            // The text setters run last. When the null text counts as blank, their clearing
            // actions set each index to 0 and each size text to null, which overrides the
            // assignments above, and then empty the caches.
            MinIndexSuchAnzeigeText = null;
            MaxIndexSuchAnzeigeText = null;
        }

        /// <summary>
        /// True when a note timestamp exists; setting it to false removes the timestamp. No change
        /// notification is raised.
        /// </summary>
        public bool HatNotizzettel
        {
            get { return Ausfuehrung.aaus_post_it.HasValue; }
            // Setting true always stores the current local time, so re-setting true on an article
            // that already has a note replaces its timestamp.
            set { Ausfuehrung.aaus_post_it = value == false ? (DateTime?)null : DateTime.Now; }
        }

        /// <summary>
        /// The nullable flag in Ausfuehrung reads as false when it is null.
        /// </summary>
        public bool IstNosAktiv
        {
            get { return Ausfuehrung.aaus_nos_aktiv == true; }
            set
            {
                Ausfuehrung.aaus_nos_aktiv = value;
                OnPropertyChanged(() => IstNosAktiv);
            }
        }

        /// <summary>
        /// Same null-as-false reading as IstNosAktiv; its setter raises no notification of its own.
        /// </summary>
        public bool IstOnlineartikel
        {
            get { return Ausfuehrung.aaus_onlineartikel == true; }
            set
            {
                Ausfuehrung.aaus_onlineartikel = value;
            }
        }

        /// <summary>
        /// Each flag setter hands the field and the new value by reference to CheckPropertyChanged,
        /// which both stores the value and reports the change; no other code assigns these fields.
        /// </summary>
        [IgnoreDataMember] public bool FkatEditierbar { get { return _FkatEditierbar; } set { CheckPropertyChanged("FkatEditierbar", ref _FkatEditierbar, ref value); } }
        [IgnoreDataMember]
        public bool FerlEditierbar { get { return _FerlEditierbar; } set { CheckPropertyChanged("FerlEditierbar", ref _FerlEditierbar, ref value); } }
        [IgnoreDataMember]
        public bool FhptEditierbar { get { return _FhptEditierbar; } set { CheckPropertyChanged("FhptEditierbar", ref _FhptEditierbar, ref value); } }
        [IgnoreDataMember]
        public bool FuntEditierbar { get { return _FuntEditierbar; } set { CheckPropertyChanged("FuntEditierbar", ref _FuntEditierbar, ref value); } }

        /// <summary>
        /// Recomputes the three dependent flags in cascade order: Ferl from the Fkat text, Fhpt
        /// from the Ferl text, Funt from the Fhpt text. Reading these texts may build and cache
        /// them as a side effect.
        /// </summary>
        public void AktualisiereFedasTextBoxStatusOhneFkat()
        {
            _AktualisiereFerlTextBoxStatus();
            _AktualisiereFhptTextBoxStatus();
            _AktualisiereFuntTextBoxStatus();
        }

        /// <summary>
        /// Full refresh of the cascade with an explicit value for the first level.
        /// </summary>
        public void AktualisiereFedasTextBoxStatus(bool fkatstatus)
        {
            // Status is captured before the flags change and restored after, so that flipping
            // these UI-only flags leaves the record's change state as it was.
            var status = Status;
            AktualisiereFedasTextBoxStatusOhneFkat();
            FkatEditierbar = fkatstatus;
            // Must stay the last step; any flag assignment moved after it would no longer be
            // covered by the restore.
            Status = status;
        }

        /// <summary>
        /// Funt is editable only when the Fhpt text is non-empty; a whitespace-only text still
        /// counts as filled here.
        /// </summary>
        private void _AktualisiereFuntTextBoxStatus()
        {
            FuntEditierbar = !string.IsNullOrEmpty(FhptSucheAnzeigeText);
        }

        private void _AktualisiereFhptTextBoxStatus()
        {
            FhptEditierbar = !string.IsNullOrEmpty(FerlSucheAnzeigeText);
        }

        private void _AktualisiereFerlTextBoxStatus()
        {
            FerlEditierbar = !string.IsNullOrEmpty(FkatSucheAnzeigeText);
        }

        /// <summary>
        /// Shared setter logic for the display texts. It stores the typed value in the matching
        /// cache field. When the value is blank it runs the clearing actions and empties the cache,
        /// and in either case it raises a change notification for the property.
        /// </summary>
        private void _SetValue(string value, Func<Artikeldaten, string> formatString, params Action[] actions)
        {
            // Frame 1 is the calling property setter, whose compiler name is "set_" plus the
            // property name, for example "set_FarbSucheAnzeigeText". This only works when
            // _SetValue is called directly from that setter.
            var propertyName = new StackTrace().GetFrames()[1].GetMethod().Name;
            // Removing every "set" from "set_FarbSucheAnzeigeText" leaves "_FarbSucheAnzeigeText",
            // the backing field's name. A property whose name contained "set" elsewhere would lose
            // that part too and miss its field.
            var fieldName = propertyName.Replace("set", string.Empty);
            // The raw value is stored first, so a non-blank text shows exactly as typed, not as
            // the formatter would build it.
            _SetFieldValue(fieldName, value);

            // Blank input means "remove the selection" and clears the underlying data, not just
            // the text.
            if (value.IsNullOrWhiteSpace())
            {
                // The actions run in the order they were passed, which matters where one clears a
                // key that another relies on.
                actions.Each(x => x.Invoke());
                // Emptying the cache after clearing makes the next read call the formatter again,
                // which gives null now that the description is gone.
                _SetFieldValue(fieldName, null);
            }

            // The notification uses the name without the "set_" prefix, for example
            // "FarbSucheAnzeigeText", so bindings re-read the getter.
            OnPropertyChanged(propertyName.Replace("set_", string.Empty));
        }

        /// <summary>
        /// Writes a private instance field of the runtime type by name; a name with no matching
        /// field makes GetField return null, and the SetValue call then fails.
        /// </summary>
        private void _SetFieldValue(string fieldName, string value)
        {
            GetType().GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, value);
        }

        /// <summary>
        /// Forces one display text to be rebuilt from the current data. The selector, such as x
        /// =&gt; x.FtextAnzeigeText, gives the property name; its "_" field is reset to its
        /// default, and a change notification makes the binding read the getter, which rebuilds the
        /// text.
        /// </summary>
        public void AktualisiereAnzeigeTextFuer(Expression<Func<Artikeldaten, object>> property)
        {
            // Only the member name is taken from the expression; the selector is never compiled or
            // run.
            var propertyName = property.GetMemberInfo<Artikeldaten>().Name;
            // The property must have a private field named "_" plus its name; otherwise this
            // returns null and the next line fails.
            var fieldToClear = _GetBackingFieldFor(propertyName);

            // For the string caches the default is null, which is what makes the lazy getters
            // rebuild.
            fieldToClear.SetValue(this, _DefaultValueFor(fieldToClear));

            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Naming rule shared with _SetValue: "Header" maps to "_Header".
        /// </summary>
        private FieldInfo _GetBackingFieldFor(string propertyName)
        {
            return GetType().GetField(string.Format("_{0}", propertyName), BindingFlags.NonPublic | BindingFlags.Instance);
        }

        /// <summary>
        /// Default for a field type: null for reference types, a zero-initialised instance for
        /// value types, for example false for bool.
        /// </summary>
        private object _DefaultValueFor(FieldInfo fieldInfo)
        {
            var fieldType = fieldInfo.FieldType;

            if (!fieldType.IsValueType) return null;
            return Activator.CreateInstance(fieldType);
        }

        /// <summary>
        /// Orders price positions by branch number, then by size position, and replaces the
        /// collection with the sorted copy.
        /// </summary>
        public void SortierePreise()
        {
            // Sorting on a zero-padded string makes text order equal numeric order: branch 12 with
            // size position 7 gives "00012007", which sorts before branch 12 with position 10
            // ("00012010"). Numbers wider than 5 or 3 digits lengthen the key and break this
            // match.
            var sortierteListe = Artikelpreise.Preise.OrderBy(x => _ErstelleStringAusFiliFiliUndPosRef(x.PosFiliale, x.PosGroesse)).ToList();
            // A new ObservableCollection is assigned instead of reordering in place, so code still
            // holding the old collection keeps the unsorted order.
            Artikelpreise.Preise = new System.Collections.ObjectModel.ObservableCollection<PreisPosition>(sortierteListe);
        }

        private string _ErstelleStringAusFiliFiliUndPosRef(Fili fili, Grps groesse)
        {
            // Five digits for the branch number, then three for the size position reference.
            return string.Format("{0:00000}{1:000}", fili.fili_fili, groesse.grps_pos_ref);
        }

        /// <summary>
        /// Marks the whole article graph as unchanged: the article itself, its parts, the prices in
        /// both price lists, the discounts, the EAN sizes and the assortments with their headers
        /// and positions.
        /// </summary>
        public void SetzeStatusZurueck()
        {
            // The article's own status is reset first; each part reached below is then reset
            // through AbbildungBasis.Status.
            Status = ElementStatus.Unveraendert;
            if (Grunddaten != null) ((AbbildungBasis)Grunddaten).Status = ElementStatus.Unveraendert;
            if (Ausfuehrung != null) ((AbbildungBasis)Ausfuehrung).Status = ElementStatus.Unveraendert;
            if (Attribute != null) ((AbbildungBasis)Attribute).Status = ElementStatus.Unveraendert;
            // Kennzahlen resets through its own method, so any nested parts it holds are handled
            // there.
            if (Kennzahlen != null) Kennzahlen.SetzeStatusZurueck();
            if (Weitere != null) ((AbbildungBasis)Weitere).Status = ElementStatus.Unveraendert;

            // Within each price position, the branch, size, purchase and sales parts are cast and
            // reset without null checks, so every position must have all four set.
            if (Preise != null)
            {
                foreach (var item in Preise)
                {
                    ((AbbildungBasis)item.PosFiliale).Status = ElementStatus.Unveraendert;
                    ((AbbildungBasis)item.PosGroesse).Status = ElementStatus.Unveraendert;
                    ((AbbildungBasis)item.Ek).Status = ElementStatus.Unveraendert;
                    ((AbbildungBasis)item.Vk).Status = ElementStatus.Unveraendert;
                }
            }

            // The price container is reset before its discount and price lists, each of which is
            // null-checked on its own.
            if (Artikelpreise != null)
            {
                ((AbbildungBasis)Artikelpreise).Status = ElementStatus.Unveraendert;

                if (Artikelpreise.RabattListe != null)
                {
                    foreach (var item in Artikelpreise.RabattListe)
                    {
                        ((AbbildungBasis)item).Status = ElementStatus.Unveraendert;
                    }
                }

                // Same four-part reset as for Preise above, applied to the positions held in
                // Artikelpreise.
                if (Artikelpreise.Preise != null)
                {
                    foreach (var item in Artikelpreise.Preise)
                    {
                        ((AbbildungBasis)item.PosFiliale).Status = ElementStatus.Unveraendert;
                        ((AbbildungBasis)item.PosGroesse).Status = ElementStatus.Unveraendert;
                        ((AbbildungBasis)item.Ek).Status = ElementStatus.Unveraendert;
                        ((AbbildungBasis)item.Vk).Status = ElementStatus.Unveraendert;
                    }
                }
            }

            // Each EAN size entry is reset as a whole; nothing inside it is walked.
            if (AeanGroessenListe != null)
            {
                foreach (var item in AeanGroessenListe)
                {
                    ((AbbildungBasis)item).Status = ElementStatus.Unveraendert;
                }
            }

            // Assortments are walked two levels deep: the entry itself, then its header and
            // positions when present.
            if (ArtikelSortimente != null)
            {
                foreach (var item in ArtikelSortimente)
                {
                    item.Status = ElementStatus.Unveraendert;
                    // Only the header is null-checked; each position inside a non-null Positionen
                    // list is cast and reset directly.
                    if (item.Kopf != null) ((AbbildungBasis)item.Kopf).Status = ElementStatus.Unveraendert;
                    if (item.Positionen != null)
                    {
                        foreach (var position in item.Positionen)
                        {
                            ((AbbildungBasis)position).Status = ElementStatus.Unveraendert;
                        }
                    }
                }
            }
        }
    }
}
