/*
 * Extends Kabp with the values needed to show and follow one position of an import: ImportTyp,
 * ImportNr, SatzNr, Referenz, Vorgang, Aktion, several short texts and numbers, and a flag
 * BereitsKorrigiert. Each added value is a private field behind a property whose setter calls
 * CheckPropertyChanged with the property name. Two read-only properties build display text from
 * inherited kabp_ columns and labels looked up in StaticsResourcen. Equals and GetHashCode first
 * use the Kabp implementation and then fold in all eighteen added fields.
 */
using System;
using GlobaleDefinitionen;
using Resourcen = ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Eine Prosition im Import
    /// </summary>
    public class InbPosition : Kabp, IEquatable<InbPosition>
    {
        /// <summary>
        /// Built from Referenz and three inherited columns. With Referenz "A1", kabp_menge 2,
        /// kabp_anr 100 and kabp_groesse "M" it reads "Position: A1 Menge: 2 Artikel: 100, Größe:
        /// M".
        /// </summary>
        public override string ToString()
        {
            return $"Position: {Referenz} Menge: {kabp_menge} Artikel: {kabp_anr}, Größe: {kabp_groesse}";
        }

        public byte ImportTyp
        {
            get { return _ImportTyp; }
            set { CheckPropertyChanged("ImportTyp", ref _ImportTyp, ref value); }
        }
        public string Referenz
        {
            get { return _Referenz; }
            set { CheckPropertyChanged("Referenz", ref _Referenz, ref value); }
        }

        public bool BereitsKorrigiert
        {
            get { return _BereitsKorrigiert; }
            set { CheckPropertyChanged("BereitsKorrigiert", ref _BereitsKorrigiert, ref value); }
        }
        /// <summary>
        /// Read-only. kabp_status 4 or 5 yields the resource text stored under the key "Storniert",
        /// and every other status yields the empty string.
        /// </summary>
        public string KassenbonStatus
        {
            get
            {
                if (kabp_status == 5 || kabp_status == 4)
                    return Resourcen.StaticsResourcen.Resourcen["Storniert"];
                return string.Empty;
            }
        }


        /// <summary>
        /// Recomputed on every read, so it always shows the current inherited column values.
        /// </summary>
        public string Bemerkung
        {
            get { return _Bemerkungsstring(); }
        }
        /// <summary>
        /// Five label/value pairs, with labels looked up under the keys Art, Ausf, Bez, Wgru and
        /// Groesse. Labels sit at even indexes and values at odd ones, so the argument order must
        /// match {0} to {9}. A null column value formats as an empty string.
        /// </summary>
        private string _Bemerkungsstring()
        {
            return string.Format("{0}: {1} {2}: {3} {4}: {5} {6}: {7} {8}: {9}",
                Resourcen.StaticsResourcen.Resourcen["Art"], kabp_anr,
                Resourcen.StaticsResourcen.Resourcen["Ausf"], kabp_key_aaus,
                Resourcen.StaticsResourcen.Resourcen["Bez"], kabp_bezeichnung,
                Resourcen.StaticsResourcen.Resourcen["Wgru"], kabp_warengrp,
                Resourcen.StaticsResourcen.Resourcen["Groesse"], kabp_groesse);
        }

        public string Vorgang
        {
            get { return _Vorgang; }
            set { CheckPropertyChanged("Vorgang", ref _Vorgang, ref value); }
        }
        public decimal FiliFili
        {
            get { return _FiliFili; }
            set { CheckPropertyChanged("FiliFili", ref _FiliFili, ref value); }
        }
        public string FiliKurz
        {
            get { return _FiliKurz; }
            set { CheckPropertyChanged("FiliKurz", ref _FiliKurz, ref value); }
        }
        public string KassBez
        {
            get { return _KassBez; }
            set { CheckPropertyChanged("KassBez", ref _KassBez, ref value); }
        }
        public decimal PersPers
        {
            get { return _PersPers; }
            set { CheckPropertyChanged("PersPers", ref _PersPers, ref value); }
        }
        public string PersKurz
        {
            get { return _PersKurz; }
            set { CheckPropertyChanged("PersKurz", ref _PersKurz, ref value); }
        }
        public int? KeyKund
        {
            get { return _KeyKund; }
            set { CheckPropertyChanged("KeyKund", ref _KeyKund, ref value); }
        }
        public decimal? KundKund
        {
            get { return _KundKund; }
            set { CheckPropertyChanged("KundKund", ref _KundKund, ref value); }
        }
        public string KundKurz
        {
            get { return _KundKurz; }
            set { CheckPropertyChanged("KundKurz", ref _KundKurz, ref value); }
        }
        public short? KeyMwkz
        {
            get { return _KeyMwkz; }
            set { CheckPropertyChanged("KeyMwkz", ref _KeyMwkz, ref value); }
        }
        public string MwSt
        {
            get { return _MwSt; }
            set { CheckPropertyChanged("MwSt", ref _MwSt, ref value); }
        }
        public int ImportNr
        {
            get { return _ImportNr; }
            set { CheckPropertyChanged("ImportNr", ref _ImportNr, ref value); }
        }
        public int SatzNr
        {
            get { return _SatzNr; }
            set { CheckPropertyChanged("SatzNr", ref _SatzNr, ref value); }
        }
        public string Aktion
        {
            get { return _Aktion; }
            set { CheckPropertyChanged("Aktion", ref _Aktion, ref value); }
        }
        public decimal? ReduBetragBrutto
        {
            get { return _ReduBetragBrutto; }
            set { CheckPropertyChanged("ReduBetragBrutto", ref _ReduBetragBrutto, ref value); }
        }

        /// <summary>
        /// The inherited Kabp equality must hold first, then every added field is compared. Strings
        /// compare ordinally, and nullable members are equal when both are null.
        /// </summary>
        public bool Equals(InbPosition other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return base.Equals(other)
                && _ImportTyp == other._ImportTyp
                && string.Equals(_Referenz, other._Referenz)
                && _BereitsKorrigiert.Equals(other._BereitsKorrigiert)
                && string.Equals(_Vorgang, other._Vorgang)
                && _FiliFili == other._FiliFili
                && string.Equals(_FiliKurz, other._FiliKurz)
                && string.Equals(_KassBez, other._KassBez)
                && _PersPers == other._PersPers
                && string.Equals(_PersKurz, other._PersKurz)
                && _KeyKund == other._KeyKund
                && _KundKund == other._KundKund
                && string.Equals(_KundKurz, other._KundKurz)
                && _KeyMwkz == other._KeyMwkz
                && string.Equals(_MwSt, other._MwSt)
                && _ImportNr == other._ImportNr
                && _SatzNr == other._SatzNr
                && string.Equals(_Aktion, other._Aktion)
                && _ReduBetragBrutto == other._ReduBetragBrutto;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so a plain Kabp instance never equals an InbPosition
            // through this overload.
            if (obj.GetType() != GetType()) return false;
            return Equals((InbPosition)obj);
        }

        /// <summary>
        /// Starts from the Kabp hash so inherited columns also count. It then folds in the same
        /// eighteen fields as Equals with the 397 multiplier, wrapping on overflow. Null strings
        /// and empty nullables add 0. With a base hash of 0 and _ImportTyp 2, the first step gives
        /// 0*397 ^ 2 = 2. All fields are settable, so mutating one changes the hash of an object
        /// already stored as a key.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ _ImportTyp.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Referenz != null ? _Referenz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _BereitsKorrigiert.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Vorgang != null ? _Vorgang.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _FiliFili.GetHashCode();
                hashCode = (hashCode * 397) ^ (_FiliKurz != null ? _FiliKurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_KassBez != null ? _KassBez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _PersPers.GetHashCode();
                hashCode = (hashCode * 397) ^ (_PersKurz != null ? _PersKurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyKund.GetHashCode();
                hashCode = (hashCode * 397) ^ _KundKund.GetHashCode();
                hashCode = (hashCode * 397) ^ (_KundKurz != null ? _KundKurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyMwkz.GetHashCode();
                hashCode = (hashCode * 397) ^ (_MwSt != null ? _MwSt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _ImportNr;
                hashCode = (hashCode * 397) ^ _SatzNr;
                hashCode = (hashCode * 397) ^ (_Aktion != null ? _Aktion.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _ReduBetragBrutto.GetHashCode();
                return hashCode;
            }
        }




        #region private Felder

        /// <summary>
        /// Backing fields for the added properties. Each is written only through its property's
        /// CheckPropertyChanged call and read by Equals and GetHashCode.
        /// </summary>
        private byte _ImportTyp;
        private string _Referenz;
        private bool _BereitsKorrigiert;
        private string _Vorgang;
        private decimal _FiliFili;
        private string _FiliKurz;
        private string _KassBez;
        private decimal _PersPers;
        private string _PersKurz;
        private int? _KeyKund;
        private decimal? _KundKund;
        private string _KundKurz;
        private short? _KeyMwkz;
        private string _MwSt;
        private int _ImportNr;
        private int _SatzNr;
        private string _Aktion;
        private decimal? _ReduBetragBrutto;
        #endregion
    }
}
