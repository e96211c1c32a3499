/*
 * Record with rvwb_-prefixed fields, change-reporting properties, full value equality and
 * validation through one shared RvwbPruefung. Equals, GetHashCode and the == and != operators
 * cover all thirteen backing fields. The base-class ID from _ErmittleID uses only rvwb_key_rvwb,
 * so two objects with the same key share an ID yet can compare unequal. Error and the column
 * indexer both delegate to ErmittleFehlermeldung.
 */
using ElvoNex.Resourcen;
using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen {
    public class Rvwb : AbbildungBasis, IEquatable<Rvwb>, IAbbildung {
        private byte _rvwb_mandant;
        private int _rvwb_key_rvwb;
        private short _rvwb_retourenart;
        private string _rvwb_retourennummer;
        private DateTime _rvwb_druckdatum;
        private byte _rvwb_druckart;
        private int _rvwb_key_lief;
        private short _rvwb_lief_ansart;
        private int _rvwb_key_absender;
        private short _rvwb_absender_ansart;
        private bool _rvwb_filialweise;
        private int _rvwb_editor;
        private DateTime _rvwb_editdat;

        /// <summary>
        /// The three display members return empty strings and are kept out of serialization by
        /// IgnoreDataMember.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        /// <summary>
        /// For example, key 7 with a null rvwb_retourennummer gives "rvwb_key_rvwb 7
        /// rvwb_retourennummer ", since string.Format writes null as empty.
        /// </summary>
        public override string ToString() {
            return string.Format("rvwb_key_rvwb {0} rvwb_retourennummer {1}", rvwb_key_rvwb, rvwb_retourennummer);
        }

        /// <summary>
        /// A null argument never compares equal and the same reference always does; otherwise all
        /// thirteen fields must match, with the string compared ordinally and case-sensitively by
        /// string.Equals.
        /// </summary>
        public bool Equals(Rvwb other) {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _rvwb_mandant == other._rvwb_mandant && _rvwb_key_rvwb == other._rvwb_key_rvwb && _rvwb_retourenart == other._rvwb_retourenart && string.Equals(_rvwb_retourennummer, other._rvwb_retourennummer) && _rvwb_druckdatum.Equals(other._rvwb_druckdatum) && _rvwb_druckart == other._rvwb_druckart && _rvwb_key_lief == other._rvwb_key_lief && _rvwb_lief_ansart == other._rvwb_lief_ansart && _rvwb_key_absender == other._rvwb_key_absender && _rvwb_absender_ansart == other._rvwb_absender_ansart && _rvwb_filialweise.Equals(other._rvwb_filialweise) && _rvwb_editor == other._rvwb_editor && _rvwb_editdat.Equals(other._rvwb_editdat);
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so a subclass instance never equals a plain
            // Rvwb even when every field is identical.
            if (obj.GetType() != GetType()) return false;
            return Equals((Rvwb) obj);
        }

        public override int GetHashCode() {
            // Unchecked lets the multiply-by-397 chain wrap on overflow instead of throwing in
            // checked builds, and each step mixes in one more field in the same order as Equals.
            // Every field is mutable, so changing any property after using the object as a hash
            // set entry or dictionary key changes its hash and it can no longer be found.
            unchecked
            {
                var hashCode = _rvwb_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _rvwb_key_rvwb;
                hashCode = (hashCode * 397) ^ _rvwb_retourenart.GetHashCode();
                // A null rvwb_retourennummer adds 0, consistent with Equals treating two nulls as
                // equal.
                hashCode = (hashCode * 397) ^ (_rvwb_retourennummer != null ? _rvwb_retourennummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _rvwb_druckdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _rvwb_druckart.GetHashCode();
                hashCode = (hashCode * 397) ^ _rvwb_key_lief;
                hashCode = (hashCode * 397) ^ _rvwb_lief_ansart.GetHashCode();
                hashCode = (hashCode * 397) ^ _rvwb_key_absender;
                hashCode = (hashCode * 397) ^ _rvwb_absender_ansart.GetHashCode();
                hashCode = (hashCode * 397) ^ _rvwb_filialweise.GetHashCode();
                hashCode = (hashCode * 397) ^ _rvwb_editor;
                hashCode = (hashCode * 397) ^ _rvwb_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals handles null on either side (both null gives true) before
        /// calling the overridden Equals(object).
        /// </summary>
        public static bool operator ==(Rvwb left, Rvwb right) {
            return Equals(left, right);
        }

        public static bool operator !=(Rvwb left, Rvwb right) {
            return !Equals(left, right);
        }

        /// <summary>
        /// The ID is built from the key field alone, not from the full set of fields that equality
        /// uses.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID() {
            return ErzeugeID("rvwb_key_rvwb", rvwb_key_rvwb);
        }

        /// <summary>
        /// Mandant forwards to rvwb_mandant, so writes pass through the same change check and the
        /// value is stored only once.
        /// </summary>
        public byte Mandant {
            get { return rvwb_mandant; }
            set { rvwb_mandant = value; }
        }

        public byte rvwb_mandant {
            get { return _rvwb_mandant; }
            set { CheckPropertyChanged("rvwb_mandant", ref _rvwb_mandant, ref value); }
        }

        public int rvwb_key_rvwb {
            get { return _rvwb_key_rvwb; }
            set { CheckPropertyChanged("rvwb_key_rvwb", ref _rvwb_key_rvwb, ref value); }
        }

        public short rvwb_retourenart {
            get { return _rvwb_retourenart; }
            set { CheckPropertyChanged("rvwb_retourenart", ref _rvwb_retourenart, ref value); }
        }

        /// <summary>
        /// StringLaenge(25) is attached here; the setter itself neither shortens nor rejects longer
        /// values.
        /// </summary>
        [StringLaenge(25)]
        public string rvwb_retourennummer {
            get { return _rvwb_retourennummer; }
            set { CheckPropertyChanged("rvwb_retourennummer", ref _rvwb_retourennummer, ref value); }
        }

        public DateTime rvwb_druckdatum {
            get { return _rvwb_druckdatum; }
            set { CheckPropertyChanged("rvwb_druckdatum", ref _rvwb_druckdatum, ref value); }
        }

        public byte rvwb_druckart {
            get { return _rvwb_druckart; }
            set { CheckPropertyChanged("rvwb_druckart", ref _rvwb_druckart, ref value); }
        }

        public int rvwb_key_lief {
            get { return _rvwb_key_lief; }
            set { CheckPropertyChanged("rvwb_key_lief", ref _rvwb_key_lief, ref value); }
        }

        public short rvwb_lief_ansart {
            get { return _rvwb_lief_ansart; }
            set { CheckPropertyChanged("rvwb_lief_ansart", ref _rvwb_lief_ansart, ref value); }
        }

        public int rvwb_key_absender {
            get { return _rvwb_key_absender; }
            set { CheckPropertyChanged("rvwb_key_absender", ref _rvwb_key_absender, ref value); }
        }

        public short rvwb_absender_ansart {
            get { return _rvwb_absender_ansart; }
            set { CheckPropertyChanged("rvwb_absender_ansart", ref _rvwb_absender_ansart, ref value); }
        }

        public bool rvwb_filialweise {
            get { return _rvwb_filialweise; }
            set { CheckPropertyChanged("rvwb_filialweise", ref _rvwb_filialweise, ref value); }
        }

        public int rvwb_editor {
            get { return _rvwb_editor; }
            set { CheckPropertyChanged("rvwb_editor", ref _rvwb_editor, ref value); }
        }

        public DateTime rvwb_editdat {
            get { return _rvwb_editdat; }
            set { CheckPropertyChanged("rvwb_editdat", ref _rvwb_editdat, ref value); }
        }

        /// <summary>
        /// One static RvwbPruefung instance serves every Rvwb, so it must hold no per-object state.
        /// </summary>
        private static readonly IPruefung _Pruefung = new RvwbPruefung();

        /// <summary>
        /// An empty column name asks for the message about the whole record; it is recomputed on
        /// every read and not cached.
        /// </summary>
        public string Error {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Same check, narrowed to the given column name.
        /// </summary>
        public string this[string columnName] {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
