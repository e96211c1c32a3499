/*
 * Represents one row of the Lsbk table, described as the delivery-note order header, with
 * properties that pass every write to CheckPropertyChanged. Its identity is lsbk_djobnr plus
 * lsbk_key_lsbk, while value equality, hashing and the == and != operators cover all seven
 * columns. Error and the column indexer are computed on each access from one LsbkPruefung that all
 * rows share.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen {
    /// <summary>
    /// <para>Abbildung der Datenbanktabelle Lsbk (Lieferschein-Bestellung Kopf)</para>
    /// </summary>
    public class Lsbk : AbbildungBasis, IEquatable<Lsbk>, IAbbildung {
        /// <summary>
        /// Static, so one LsbkPruefung instance serves every Lsbk row through Error and the
        /// indexer.
        /// </summary>
        private static readonly IPruefung _Pruefung = new LsbkPruefung();

        private byte _lsbk_mandant;
        private int _lsbk_djobnr;
        private int _lsbk_key_lsbk;
        private string _lsbk_ls_benutzer;
        private byte _lsbk_status;
        private short _lsbk_editor;
        private DateTime _lsbk_editdat;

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
            // Status is inherited rather than declared here and is a different value from
            // lsbk_status, which this text labels LS-Status.
            return $"DJobNr {lsbk_djobnr}, KeyLsbk {lsbk_key_lsbk}, LS {lsbk_ls_benutzer}, LS-Status {lsbk_status}, Status {Status}";
        }

        /// <summary>
        /// Vergleichsoperator
        /// </summary>
        public bool Equals(Lsbk other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            // Compares all seven columns, including lsbk_status and the edit stamp, so a status
            // change makes an otherwise identical row unequal.
            return _lsbk_mandant == other._lsbk_mandant && _lsbk_djobnr == other._lsbk_djobnr && _lsbk_key_lsbk == other._lsbk_key_lsbk && string.Equals(_lsbk_ls_benutzer, other._lsbk_ls_benutzer) && _lsbk_status == other._lsbk_status && _lsbk_editor == other._lsbk_editor && _lsbk_editdat.Equals(other._lsbk_editdat);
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
            // Checks for the exact type, so a derived instance never equals a plain Lsbk.
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals((Lsbk)obj);
        }

        public override int GetHashCode() {
            unchecked {
                // Starts from the hash of lsbk_mandant and folds in each field as hash * 397 XOR
                // field. For example, mandant 1 gives 1; then 1 * 397 = 397, and 397 XOR djobnr 5
                // = 392.
                var hashCode = _lsbk_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _lsbk_djobnr;
                hashCode = (hashCode * 397) ^ _lsbk_key_lsbk;
                // A null lsbk_ls_benutzer contributes 0, which matches Equals, where two nulls are
                // equal.
                hashCode = (hashCode * 397) ^ (_lsbk_ls_benutzer != null ? _lsbk_ls_benutzer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lsbk_status.GetHashCode();
                hashCode = (hashCode * 397) ^ _lsbk_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _lsbk_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Vergleichsoperator
        /// </summary>
        public static bool operator ==(Lsbk left, Lsbk right) {
            // object.Equals handles null on either side before calling Equals(object), so this
            // operator does not recurse.
            return Equals(left, right);
        }

        public static bool operator !=(Lsbk left, Lsbk right) {
            return !Equals(left, right);
        }

        /// <summary>
        /// Ermittelt die Merkmale die in der Schlüsseltablle genannt sind
        /// <para>Die Schlüsseltabellle ist also der Body</para>
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID() {

            // The identity is lsbk_djobnr and lsbk_key_lsbk, so status, user and edit columns can
            // change without changing it.
            return ErzeugeID(
                "lsbk_djobnr", lsbk_djobnr,
                "lsbk_key_lsbk", lsbk_key_lsbk
                );
        }

        /// <summary>
        /// Benötigte Member
        /// </summary>
        public byte Mandant {
            // Forwards to lsbk_mandant, so the write is tracked under that column name.
            get { return lsbk_mandant; }
            set { lsbk_mandant = value; }
        }

        #region Eigenschaften

        public byte lsbk_mandant {
            get { return _lsbk_mandant; }
            set { CheckPropertyChanged("lsbk_mandant",ref _lsbk_mandant, ref value); }
        }

        public int lsbk_djobnr {
            get { return _lsbk_djobnr; }
            set { CheckPropertyChanged("lsbk_djobnr",ref _lsbk_djobnr, ref value); }
        }

        public int lsbk_key_lsbk {
            get { return _lsbk_key_lsbk; }
            set { CheckPropertyChanged("lsbk_key_lsbk",ref _lsbk_key_lsbk, ref value); }
        }

        [StringLaenge(8)]
        public string lsbk_ls_benutzer {
            get { return _lsbk_ls_benutzer; }
            set { CheckPropertyChanged("lsbk_ls_benutzer",ref _lsbk_ls_benutzer, ref value); }
        }

        public byte lsbk_status {
            get { return _lsbk_status; }
            set { CheckPropertyChanged("lsbk_status",ref _lsbk_status, ref value); }
        }

        public short lsbk_editor {
            get { return _lsbk_editor; }
            set { CheckPropertyChanged("lsbk_editor",ref _lsbk_editor, ref value); }
        }

        public DateTime lsbk_editdat {
            get { return _lsbk_editdat; }
            set { CheckPropertyChanged("lsbk_editdat",ref _lsbk_editdat, ref value); }
        }
        #endregion

        #region Errorhandling

        /// <summary>
        /// Expression-bodied, so the message is recomputed on each read; string.Empty asks for the
        /// message of the whole row.
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// Recomputed on each read for the named column, using the same shared _Pruefung.
        /// </summary>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

        #endregion
    }
}
