/*
 * Represents one row of the Lsbd table, described as delivery-note order quantities, with
 * properties that pass each write to CheckPropertyChanged. The record identity from _ErmittleID is
 * lsbd_djobnr plus lsbd_ls_artikel, while Equals, GetHashCode and the == and != operators compare
 * all five columns. Validation messages come from one LsbdPruefung that every instance shares.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GlobaleDefinitionen {
    /// <summary>
    /// <para>Abbildung der Datenbanktabelle Lsbd (Lieferschein-Bestellung Anzahl)</para>
    /// </summary>
    public class Lsbd : AbbildungBasis, IEquatable<Lsbd>, IAbbildung {
        /// <summary>
        /// Static, so every Lsbd row shares one LsbdPruefung; Error and the indexer pass it to
        /// ErmittleFehlermeldung together with the current row.
        /// </summary>
        private static readonly IPruefung _Pruefung = new LsbdPruefung();

        private byte _lsbd_mandant;
        private int _lsbd_djobnr;
        private string _lsbd_ls_artikel;
        private short _lsbd_editor;
        private DateTime _lsbd_editdat;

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
        /// Ausgabe von Informationen für Fehleranalyse
        /// </summary>
        public override string ToString() {
            // Example: lsbd_djobnr 7 and lsbd_ls_artikel "A1" give "DJobNr 7, LS A1"; a null
            // article renders as nothing after "LS".
            return $"DJobNr {lsbd_djobnr}, LS {lsbd_ls_artikel}";
        }

        /// <summary>
        /// Vergleichsoperator
        /// </summary>
        public bool Equals(Lsbd other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            // Includes lsbd_mandant and the edit stamp, so two rows with the same identity but a
            // different editor or edit date are not equal.
            return _lsbd_mandant == other._lsbd_mandant && _lsbd_djobnr == other._lsbd_djobnr && string.Equals(_lsbd_ls_artikel, other._lsbd_ls_artikel) && _lsbd_editor == other._lsbd_editor && _lsbd_editdat.Equals(other._lsbd_editdat);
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
            // Checks for the exact type, so a derived instance never equals a plain Lsbd.
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals((Lsbd)obj);
        }

        public override int GetHashCode() {
            unchecked {
                // Hashes the five fields that Equals compares, with a null article contributing 0,
                // and unchecked lets the *397 XOR chain wrap on overflow. All of these fields are
                // settable, so an instance must not be changed while it is a key in a hash-based
                // collection.
                var hashCode = _lsbd_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _lsbd_djobnr;
                hashCode = (hashCode * 397) ^ (_lsbd_ls_artikel != null ? _lsbd_ls_artikel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lsbd_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _lsbd_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Vergleichsoperator
        /// </summary>
        public static bool operator ==(Lsbd left, Lsbd right) {
            // object.Equals handles null on either side and then calls Equals(object), so this
            // operator never calls itself.
            return Equals(left, right);
        }

        public static bool operator !=(Lsbd left, Lsbd right) {
            return !Equals(left, right);
        }

        /// <summary>
        /// Ermittelt die Merkmale die in der Schlüsseltablle genannt sind
        /// <para>Die Schlüsseltabellle ist also der Body</para>
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID() {

            // Two-part identity; lsbd_mandant and the edit columns are not part of it.
            return ErzeugeID(
                "lsbd_djobnr", lsbd_djobnr,
                "lsbd_ls_artikel", lsbd_ls_artikel
                );
        }

        /// <summary>
        /// Benötigte Member
        /// </summary>
        public byte Mandant {
            // Forwards to lsbd_mandant, so the write is tracked under that column name.
            get { return lsbd_mandant; }
            set { lsbd_mandant = value; }
        }

        #region Eigenschaften

        public byte lsbd_mandant {
            get { return _lsbd_mandant; }
            set { CheckPropertyChanged("lsbd_mandant",ref _lsbd_mandant, ref value); }
        }

        public int lsbd_djobnr {
            get { return _lsbd_djobnr; }
            set { CheckPropertyChanged("lsbd_djobnr",ref _lsbd_djobnr, ref value); }
        }

        [StringLaenge(12)]
        public string lsbd_ls_artikel {
            get { return _lsbd_ls_artikel; }
            set { CheckPropertyChanged("lsbd_ls_artikel",ref _lsbd_ls_artikel, ref value); }
        }

        public short lsbd_editor {
            get { return _lsbd_editor; }
            set { CheckPropertyChanged("lsbd_editor",ref _lsbd_editor, ref value); }
        }

        public DateTime lsbd_editdat {
            get { return _lsbd_editdat; }
            set { CheckPropertyChanged("lsbd_editdat",ref _lsbd_editdat, ref value); }
        }
        #endregion

        #region Errorhandling

        public string Error {
            get {
                // Passing string.Empty as the column name asks for the message of the whole row.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName] {
            get {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #endregion
    }
}
