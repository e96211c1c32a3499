/*
 * Represents one row of the Kare table as an object whose settable properties pass every write,
 * together with the column name, to the inherited CheckPropertyChanged. Equality and hashing cover
 * all twelve columns. The record identity built in _ErmittleID uses only five of them, so two
 * instances with the same identity can still be unequal. Validation messages for the whole row or
 * for one column come from a single KarePruefung instance that all rows share.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GlobaleDefinitionen {
    /// <summary>
    /// <para>Abbildung der Datenbanktabelle Kare (Bon Aktionartikel)</para>
    /// <para>Unter dieser Tabelle werden alle Aktionsartikel auf einem Bon abgelegt</para>
    /// </summary>
    public class Kare : AbbildungBasis, IEquatable<Kare>, IAbbildung {
        /// <summary>
        /// Static, so one KarePruefung instance serves every Kare row; Error and the indexer both
        /// pass it to ErmittleFehlermeldung together with the current row.
        /// </summary>
        private static readonly IPruefung _Pruefung = new KarePruefung();
        /// <summary>
        /// Equals and GetHashCode read these backing fields directly. Only writes through the
        /// properties go through CheckPropertyChanged.
        /// </summary>
        private int _kare_bonpos;
        private int _kare_bonnr;
        private int _kare_key_kast;
        private byte _kare_kasse;
        private byte _kare_mandant;

        private int _kare_key_fili;
        private string _kare_redgru;
        private decimal _kare_redgru_betrag;
        private string _kare_aktion;
        private decimal _kare_aktion_betrag;
        private short _kare_editor;
        private DateTime _kare_editdat;

        /// <summary>
        /// Referenz über ID
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        /// <summary>
        /// Referenz über ID
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        /// <summary>
        /// Bezeichnung Basis
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        /// <summary>
        /// Vergleichsoperator
        /// </summary>
        public bool Equals(Kare other) {
            // A null argument is never equal, and the same reference returns true before any field
            // is compared.
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            // Compares all twelve columns, including the edit stamp kare_editor and kare_editdat,
            // so a row reloaded after another edit no longer equals its earlier copy even when its
            // key columns match. The static string.Equals counts two null strings as equal, and
            // DateTime.Equals compares ticks only.
            return _kare_bonpos == other._kare_bonpos && _kare_bonnr == other._kare_bonnr && _kare_key_kast == other._kare_key_kast && _kare_kasse == other._kare_kasse && _kare_mandant == other._kare_mandant && _kare_key_fili == other._kare_key_fili && string.Equals(_kare_redgru, other._kare_redgru) && _kare_redgru_betrag == other._kare_redgru_betrag && string.Equals(_kare_aktion, other._kare_aktion) && _kare_aktion_betrag == other._kare_aktion_betrag && _kare_editor == other._kare_editor && _kare_editdat.Equals(other._kare_editdat);
        }

        /// <summary>
        /// Vergleichsoperator
        /// </summary>
        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            // Checks for the exact type rather than using "is Kare", so an instance of a derived
            // class never equals a plain Kare even with identical fields.
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            // Delegates to the typed overload, which holds the comparison. Kare defines no ==
            // operator, so == on two Kare variables still compares references.
            return Equals((Kare)obj);
        }

        /// <summary>
        /// Hashes the same twelve fields that Equals compares, so equal rows give equal hashes. All
        /// of these fields are settable, so an instance used as a dictionary key or set entry must
        /// not be changed while it is stored there.
        /// </summary>
        public override int GetHashCode() {
            // unchecked lets the multiply-and-XOR chain wrap on int overflow instead of throwing
            // in a checked build. For example, kare_bonpos 1 starts the hash at 1; then 1 * 397 =
            // 397, and 397 XOR kare_bonnr 2 = 399.
            unchecked {
                var hashCode = _kare_bonpos;
                hashCode = (hashCode * 397) ^ _kare_bonnr;
                hashCode = (hashCode * 397) ^ _kare_key_kast;
                hashCode = (hashCode * 397) ^ _kare_kasse.GetHashCode();
                hashCode = (hashCode * 397) ^ _kare_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _kare_key_fili;
                // A null string contributes 0, which matches Equals, where two null strings are
                // equal.
                hashCode = (hashCode * 397) ^ (_kare_redgru != null ? _kare_redgru.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _kare_redgru_betrag.GetHashCode();
                hashCode = (hashCode * 397) ^ (_kare_aktion != null ? _kare_aktion.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _kare_aktion_betrag.GetHashCode();
                hashCode = (hashCode * 397) ^ _kare_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _kare_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Ermittelt die Merkmale die in der Schlüsseltablle genannt sind
        /// <para>Die Schlüsseltabellle ist also der Body</para>
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID() {

            // The identity is kare_bonpos, kare_bonnr, kare_key_kast, kare_kasse and
            // kare_key_fili. kare_mandant and the amount and edit columns are not part of it. Each
            // name string is paired with the property value that follows it.
            return ErzeugeID(
                "kare_bonpos", kare_bonpos,
                "kare_bonnr", kare_bonnr,
                "kare_key_kast", kare_key_kast,
                "kare_kasse", kare_kasse,
                "kare_key_fili", kare_key_fili
                );
        }

        /// <summary>
        /// Benötigte Member
        /// </summary>
        public byte Mandant {
            // Forwards to kare_mandant, so a write through Mandant is also tracked by
            // CheckPropertyChanged under the name kare_mandant.
            get { return kare_mandant; }
            set { kare_mandant = value; }
        }

        #region Eigenschaften

        public int kare_bonpos {
            get { return _kare_bonpos; }
            // The literal repeats the property name as a plain string, so renaming the property
            // does not update it; the same pattern repeats in every setter below.
            set { CheckPropertyChanged("kare_bonpos",ref _kare_bonpos, ref value); }
        }

        public int kare_bonnr {
            get { return _kare_bonnr; }
            set { CheckPropertyChanged("kare_bonnr",ref _kare_bonnr, ref value); }
        }

        public int kare_key_kast {
            get { return _kare_key_kast; }
            set { CheckPropertyChanged("kare_key_kast",ref _kare_key_kast, ref value); }
        }

        public byte kare_kasse {
            get { return _kare_kasse; }
            set { CheckPropertyChanged("kare_kasse",ref _kare_kasse, ref value); }
        }

        public byte kare_mandant {
            get { return _kare_mandant; }
            set { CheckPropertyChanged("kare_mandant",ref _kare_mandant, ref value); }
        }

        public int kare_key_fili {
            get { return _kare_key_fili; }
            set { CheckPropertyChanged("kare_key_fili",ref _kare_key_fili, ref value); }
        }

        [StringLaenge(3)]
        public string kare_redgru {
            get { return _kare_redgru; }
            set { CheckPropertyChanged("kare_redgru",ref _kare_redgru, ref value); }
        }

        public decimal kare_redgru_betrag {
            get { return _kare_redgru_betrag; }
            set { CheckPropertyChanged("kare_redgru_betrag",ref _kare_redgru_betrag, ref value); }
        }

        [StringLaenge(52)]
        public string kare_aktion {
            get { return _kare_aktion; }
            set { CheckPropertyChanged("kare_aktion",ref _kare_aktion, ref value); }
        }

        public decimal kare_aktion_betrag {
            get { return _kare_aktion_betrag; }
            set { CheckPropertyChanged("kare_aktion_betrag",ref _kare_aktion_betrag, ref value); }
        }

        public short kare_editor {
            get { return _kare_editor; }
            set { CheckPropertyChanged("kare_editor",ref _kare_editor, ref value); }
        }

        public DateTime kare_editdat {
            get { return _kare_editdat; }
            set { CheckPropertyChanged("kare_editdat",ref _kare_editdat, ref value); }
        }
        #endregion

        #region Errorhandling

        public string Error {
            get {
                // Passing string.Empty as the column name asks ErmittleFehlermeldung for the
                // message of the whole row rather than of one column.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName] {
            get {
                // Called with a column name such as kare_redgru to get the message for that column
                // alone, using the same shared _Pruefung.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #endregion
    }
}
