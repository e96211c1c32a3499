/*
 * Holds one record as 30 change-tracked fields. Each property setter hands the new value to
 * CheckPropertyChanged from the base class, together with the property's name. Value equality, the
 * hash code and the == and != operators all cover every one of the 30 fields. _ErmittleID builds
 * the record's key from only four of them. Validation goes through a single static BparPruefung
 * instance, which Error and the string indexer both pass to ErmittleFehlermeldung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Artikelbestellung
    /// </summary>
    public class Bpar : AbbildungBasis, IEquatable<Bpar>
    {
        /// <summary>
        /// Created once for the type and shared by every Bpar. Error and the indexer both pass it,
        /// together with this instance, to ErmittleFehlermeldung.
        /// </summary>
        private static readonly IPruefung _Pruefung = new BparPruefung();

        /// <summary>
        /// Together with _bpar_key_aaus, _bpar_key_agru and _bpar_bestnr, this field forms the key
        /// returned by _ErmittleID. _bpar_mandant is not part of that key.
        /// </summary>
        private short _bpar_lfd_nr;

        private byte _bpar_key_aaus;

        private byte _bpar_mandant;

        private int _bpar_key_agru;

        private int _bpar_bestnr;

        private DateTime _bpar_liefzeit;

        private string _bpar_fs_name;

        /// <summary>
        /// Nullable fields like this one compare with lifted ==. Two unset values are equal, and an
        /// unset value never equals a set one, not even zero.
        /// </summary>
        private Nullable<int> _bpar_fs_anzahl;

        private Nullable<byte> _bpar_fs_nr;

        private Nullable<DateTime> _bpar_bestaetigt;

        private byte _bpar_status;

        private byte _bpar_statusbest;

        private byte _bpar_statuswe;

        private string _bpar_liefzeit_neu;

        private System.Nullable<bool> _bpar_fixterm;

        private string _bpar_waer;

        private decimal _bpar_kurs;

        private System.Nullable<DateTime> _bpar_mahnung1;

        private System.Nullable<DateTime> _bpar_mahnung2;

        private System.Nullable<DateTime> _bpar_mahnung3;

        private System.Nullable<DateTime> _bpar_vorank;

        private string _bpar_memo;

        private short _bpar_editor;

        private DateTime _bpar_editdat;

        private Nullable<int> _bpar_valuta;

        private string _bpar_stat_lief;

        private string _bpar_fs_bez;

        private string _bpar_fs_eannr;

        private string _bpar_katalognr;

        private Nullable<int> _bpar_key_fili_lieferung;

        /// <summary>
        /// Kennzeichen
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // All three base identity members return an empty string and are marked
            // IgnoreDataMember, so data contract serialization skips them. Two Bpar instances
            // cannot be told apart through these members.
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        public override string ToString()
        {
            // Shows three of the four key parts plus bpar_liefzeit. For example, key_agru 12,
            // bestnr 3400 and lfd_nr 2 give "KeyAgru 12 BestNr 3400 LfdNr 2 LiefZeit ", followed
            // by the date formatted with the current culture.
            return string.Format("KeyAgru {0} BestNr {1} LfdNr {2} LiefZeit {3}", bpar_key_agru, bpar_bestnr,
                                 bpar_lfd_nr, bpar_liefzeit);
        }

        public bool Equals(Bpar other)
        {
            // Null never equals an instance. The reference check below skips the long field
            // comparison when both sides are the same object.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Compares every field. Value fields use ==, strings use static string.Equals (so two
            // nulls are equal), and nullable values use Equals or lifted == (so two unset values
            // match). Decimal == compares numeric value, so a kurs of 1.5 equals 1.50. The order
            // of the checks only decides how early a mismatch ends the evaluation.
            return _bpar_lfd_nr == other._bpar_lfd_nr && _bpar_key_aaus == other._bpar_key_aaus && _bpar_mandant == other._bpar_mandant && _bpar_key_agru == other._bpar_key_agru && _bpar_bestnr == other._bpar_bestnr && _bpar_liefzeit.Equals(other._bpar_liefzeit) && string.Equals(_bpar_fs_name, other._bpar_fs_name) && _bpar_fs_anzahl == other._bpar_fs_anzahl && _bpar_fs_nr == other._bpar_fs_nr && _bpar_bestaetigt.Equals(other._bpar_bestaetigt) && _bpar_status == other._bpar_status && _bpar_statusbest == other._bpar_statusbest && _bpar_statuswe == other._bpar_statuswe && string.Equals(_bpar_liefzeit_neu, other._bpar_liefzeit_neu) && _bpar_fixterm.Equals(other._bpar_fixterm) && string.Equals(_bpar_waer, other._bpar_waer) && _bpar_kurs == other._bpar_kurs && _bpar_mahnung1.Equals(other._bpar_mahnung1) && _bpar_mahnung2.Equals(other._bpar_mahnung2) && _bpar_mahnung3.Equals(other._bpar_mahnung3) && _bpar_vorank.Equals(other._bpar_vorank) && string.Equals(_bpar_memo, other._bpar_memo) && _bpar_editor == other._bpar_editor && _bpar_editdat.Equals(other._bpar_editdat) && _bpar_valuta == other._bpar_valuta && string.Equals(_bpar_stat_lief, other._bpar_stat_lief) && string.Equals(_bpar_fs_bez, other._bpar_fs_bez) && string.Equals(_bpar_fs_eannr, other._bpar_fs_eannr) && string.Equals(_bpar_katalognr, other._bpar_katalognr) && _bpar_key_fili_lieferung == other._bpar_key_fili_lieferung;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Requires the exact runtime type, so an instance of a class derived from Bpar never
            // equals a plain Bpar, even when all fields match.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Bpar)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication by 397 wrap around on overflow instead of
            // throwing when overflow checking is enabled for the build.
            unchecked
            {
                // Starts from lfd_nr and folds in each field in the same order as Equals: multiply
                // the running value by 397, then XOR the next field's hash. Equal objects
                // therefore get equal hashes. Example for an int step: a running value of 2 and a
                // key_agru of 5 give 2*397 = 794, and 794 XOR 5 = 799.
                int hashCode = _bpar_lfd_nr.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_key_aaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_mandant.GetHashCode();
                // Int fields are XOR-ed directly, because an int's hash code is its own value.
                hashCode = (hashCode * 397) ^ _bpar_key_agru;
                hashCode = (hashCode * 397) ^ _bpar_bestnr;
                hashCode = (hashCode * 397) ^ _bpar_liefzeit.GetHashCode();
                // A null string contributes 0. Nullable fields without a value also hash to 0
                // through Nullable.GetHashCode.
                hashCode = (hashCode * 397) ^ (_bpar_fs_name != null ? _bpar_fs_name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bpar_fs_anzahl.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_fs_nr.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_bestaetigt.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_status.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_statusbest.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_statuswe.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bpar_liefzeit_neu != null ? _bpar_liefzeit_neu.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bpar_fixterm.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bpar_waer != null ? _bpar_waer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bpar_kurs.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_mahnung1.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_mahnung2.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_mahnung3.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_vorank.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bpar_memo != null ? _bpar_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bpar_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_valuta.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bpar_stat_lief != null ? _bpar_stat_lief.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bpar_fs_bez != null ? _bpar_fs_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bpar_fs_eannr != null ? _bpar_fs_eannr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bpar_katalognr != null ? _bpar_katalognr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bpar_key_fili_lieferung.GetHashCode();
                // Every mutable field feeds this value. Changing any property of an instance that
                // is held in a hash-based set, or used as a dictionary key, changes its hash, and
                // the collection no longer finds it.
                return hashCode;
            }
        }

        public static bool operator ==(Bpar left, Bpar right)
        {
            // Static object.Equals returns true when both sides are null and false when only one
            // is. Otherwise it calls the overridden Equals(object), so == compares field values,
            // not references.
            return Equals(left, right);
        }

        public static bool operator !=(Bpar left, Bpar right)
        {
            return !Equals(left, right);
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID holds lfd_nr, key_aaus, key_agru and bestnr as name/value pairs under their
            // column names. Mandant and all other fields are left out, so two records that differ
            // only there share an ID while still being unequal under Equals.
            return ErzeugeID("bpar_lfd_nr", bpar_lfd_nr, "bpar_key_aaus", bpar_key_aaus, "bpar_key_agru", bpar_key_agru,
                             "bpar_bestnr", bpar_bestnr);
        }

        public byte Mandant
        {
            // Reads and writes through bpar_mandant, so a change made here reaches
            // CheckPropertyChanged under the name bpar_mandant, not Mandant.
            get { return bpar_mandant; }
            set { bpar_mandant = value; }
        }

        public short bpar_lfd_nr
        {
            get { return _bpar_lfd_nr; }
            // Each setter passes the backing field and the incoming value by reference, along with
            // a name string identical to the property name. The compiler does not check that
            // string, so renaming a property means changing the literal as well.
            set { CheckPropertyChanged("bpar_lfd_nr", ref _bpar_lfd_nr, ref value); }
        }

        public byte bpar_key_aaus
        {
            get { return _bpar_key_aaus; }
            set { CheckPropertyChanged("bpar_key_aaus", ref _bpar_key_aaus, ref value); }
        }

        public byte bpar_mandant
        {
            get { return _bpar_mandant; }
            set { CheckPropertyChanged("bpar_mandant", ref _bpar_mandant, ref value); }
        }

        public int bpar_key_agru
        {
            get { return _bpar_key_agru; }
            set { CheckPropertyChanged("bpar_key_agru", ref _bpar_key_agru, ref value); }
        }

        public int bpar_bestnr
        {
            get { return _bpar_bestnr; }
            set { CheckPropertyChanged("bpar_bestnr", ref _bpar_bestnr, ref value); }
        }

        public DateTime bpar_liefzeit
        {
            get { return _bpar_liefzeit; }
            set { CheckPropertyChanged("bpar_liefzeit", ref _bpar_liefzeit, ref value); }
        }

        [StringLaenge(4)]
        public string bpar_fs_name
        {
            get { return _bpar_fs_name; }
            set { CheckPropertyChanged("bpar_fs_name", ref _bpar_fs_name, ref value); }
        }

        public Nullable<int> bpar_fs_anzahl
        {
            get { return _bpar_fs_anzahl; }
            set { CheckPropertyChanged("bpar_fs_anzahl", ref _bpar_fs_anzahl, ref value); }
        }

        public Nullable<byte> bpar_fs_nr
        {
            get { return _bpar_fs_nr; }
            set { CheckPropertyChanged("bpar_fs_nr", ref _bpar_fs_nr, ref value); }
        }

        public Nullable<DateTime> bpar_bestaetigt
        {
            get { return _bpar_bestaetigt; }
            set { CheckPropertyChanged("bpar_bestaetigt", ref _bpar_bestaetigt, ref value); }
        }

        public byte bpar_status
        {
            get { return _bpar_status; }
            set { CheckPropertyChanged("bpar_status", ref _bpar_status, ref value); }
        }

        public byte bpar_statusbest
        {
            get { return _bpar_statusbest; }
            set { CheckPropertyChanged("bpar_statusbest", ref _bpar_statusbest, ref value); }
        }

        public byte bpar_statuswe
        {
            get { return _bpar_statuswe; }
            set { CheckPropertyChanged("bpar_statuswe", ref _bpar_statuswe, ref value); }
        }

        [StringLaenge(10)]
        public string bpar_liefzeit_neu
        {
            get { return _bpar_liefzeit_neu; }
            set { CheckPropertyChanged("bpar_liefzeit_neu", ref _bpar_liefzeit_neu, ref value); }
        }

        public Nullable<bool> bpar_fixterm
        {
            get { return _bpar_fixterm; }
            set { CheckPropertyChanged("bpar_fixterm", ref _bpar_fixterm, ref value); }
        }

        [StringLaenge(4)]
        public string bpar_waer
        {
            get { return _bpar_waer; }
            set { CheckPropertyChanged("bpar_waer", ref _bpar_waer, ref value); }
        }

        public decimal bpar_kurs
        {
            get { return _bpar_kurs; }
            set { CheckPropertyChanged("bpar_kurs", ref _bpar_kurs, ref value); }
        }

        public Nullable<DateTime> bpar_mahnung1
        {
            get { return _bpar_mahnung1; }
            set { CheckPropertyChanged("bpar_mahnung1", ref _bpar_mahnung1, ref value); }
        }

        public Nullable<DateTime> bpar_mahnung2
        {
            get { return _bpar_mahnung2; }
            set { CheckPropertyChanged("bpar_mahnung2", ref _bpar_mahnung2, ref value); }
        }

        public Nullable<DateTime> bpar_mahnung3
        {
            get { return _bpar_mahnung3; }
            set { CheckPropertyChanged("bpar_mahnung3", ref _bpar_mahnung3, ref value); }
        }

        public Nullable<DateTime> bpar_vorank
        {
            get { return _bpar_vorank; }
            set { CheckPropertyChanged("bpar_vorank", ref _bpar_vorank, ref value); }
        }

        public string bpar_memo
        {
            get { return _bpar_memo; }
            set { CheckPropertyChanged("bpar_memo", ref _bpar_memo, ref value); }
        }

        public short bpar_editor
        {
            get { return _bpar_editor; }
            set { CheckPropertyChanged("bpar_editor", ref _bpar_editor, ref value); }
        }

        public DateTime bpar_editdat
        {
            get { return _bpar_editdat; }
            set { CheckPropertyChanged("bpar_editdat", ref _bpar_editdat, ref value); }
        }

        public Nullable<int> bpar_valuta
        {
            get { return _bpar_valuta; }
            set { CheckPropertyChanged("bpar_valuta", ref _bpar_valuta, ref value); }
        }

        [StringLaenge(80)]
        public string bpar_stat_lief
        {
            get { return _bpar_stat_lief; }
            set { CheckPropertyChanged("bpar_stat_lief", ref _bpar_stat_lief, ref value); }
        }

        [StringLaenge(35)]
        public string bpar_fs_bez
        {
            get { return _bpar_fs_bez; }
            set { CheckPropertyChanged("bpar_fs_bez", ref _bpar_fs_bez, ref value); }
        }

        [StringLaenge(50)]
        public string bpar_fs_eannr
        {
            get { return _bpar_fs_eannr; }
            set { CheckPropertyChanged("bpar_fs_eannr", ref _bpar_fs_eannr, ref value); }
        }

        [StringLaenge(50)]
        public string bpar_katalognr
        {
            get { return _bpar_katalognr; }
            set { CheckPropertyChanged("bpar_katalognr", ref _bpar_katalognr, ref value); }
        }

        public Nullable<int> bpar_key_fili_lieferung
        {
            get { return _bpar_key_fili_lieferung; }
            set { CheckPropertyChanged("bpar_key_fili_lieferung", ref _bpar_key_fili_lieferung, ref value); }
        }

        /// <summary>
        /// Prüfung von Wertebereichen und Pflichtfeldern
        /// </summary>
        public string Error
        {
            // Passes an empty column name where the indexer passes a specific one. Both use the
            // shared _Pruefung and this instance.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Prüfung von Wertebereichen und Pflichtfeldern
        /// </summary>
        public string this[string columnName]
        {
            // columnName is forwarded unchanged. The result for a given name comes entirely from
            // ErmittleFehlermeldung with the shared BparPruefung.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
