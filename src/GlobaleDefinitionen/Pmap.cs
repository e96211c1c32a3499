/*
 * Holds one row as a change-tracked entity: each value lives in a private field, every public
 * setter routes through CheckPropertyChanged from AbbildungBasis, and Mandant is a second name for
 * pmap_mandant. Its ID for the base class is the pair pmap_key_pmak and pmap_key_pmap from
 * _ErmittleID. Equality and hashing compare all fifteen fields, so two rows with the same keys
 * differ once any price, flag or edit stamp differs. AktualisiereZuletztgeaendert stamps editor
 * and time, and validation goes through IDataErrorInfo to one shared PmapPruefung.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Pmap : AbbildungBasis, IEquatable<Pmap>, IAbbildung, System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Marker, key and label are all empty strings and are left out of data contract
        /// serialization; the real identity comes only from _ErmittleID.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get
            {
                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get
            {
                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Static and read-only, so one PmapPruefung instance serves Error and the indexer for all
        /// Pmap objects.
        /// </summary>
        private static readonly IPruefung _Pruefung = new PmapPruefung();

        private byte _pmap_mandant;
        private int _pmap_key_pmak;
        private int _pmap_key_pmap;
        private int _pmap_key_agru;
        private byte _pmap_key_aaus;
        private byte _pmap_pos_ref;
        private short _pmap_editor;
        private DateTime _pmap_editdat;
        private decimal _pmap_vk_neu;
        private decimal _pmap_kalkulation_neu;
        /// <summary>
        /// Nullable, like _pmap_deleditor and unlike the other fields; a null value takes part in
        /// Equals and hashes to 0.
        /// </summary>
        private DateTime? _pmap_deldat;
        private short? _pmap_deleditor;
        private int _pmap_key_fili;
        private bool _pmap_reduziert;
        private decimal _pmap_vk_soll_start;

        /// <summary>
        /// Writes through the public setters, so both changes pass CheckPropertyChanged. Because
        /// editor and editdat take part in Equals and GetHashCode, a stamped row no longer equals
        /// an unstamped copy of itself.
        /// </summary>
        public override void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
            pmap_editor = serverParameter.Editor;
            pmap_editdat = Implementationen.DatumsBereitsteller.Jetzt();
        }

        /// <summary>
        /// Shows only the two ID keys and the two nullable fields; a null deldat or deleditor
        /// prints as nothing after its label.
        /// </summary>
        public override string ToString()
        {
            return string.Format("pmap_key_pmak: {0} pmap_key_pmap: {1} deldat: {2} deleditor: {3} ", pmap_key_pmak, pmap_key_pmap, pmap_deldat, pmap_deleditor);
        }

        /// <summary>
        /// Compares all fifteen fields by value; decimals use ==, so 1.0m and 1.00m count as equal.
        /// </summary>
        public bool Equals(Pmap other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _pmap_deldat.Equals(other._pmap_deldat) && _pmap_deleditor == other._pmap_deleditor && _pmap_editdat.Equals(other._pmap_editdat) && _pmap_editor == other._pmap_editor && _pmap_kalkulation_neu == other._pmap_kalkulation_neu && _pmap_key_aaus == other._pmap_key_aaus && _pmap_key_agru == other._pmap_key_agru && _pmap_key_fili == other._pmap_key_fili && _pmap_key_pmak == other._pmap_key_pmak && _pmap_key_pmap == other._pmap_key_pmap && _pmap_mandant == other._pmap_mandant && _pmap_pos_ref == other._pmap_pos_ref && _pmap_reduziert.Equals(other._pmap_reduziert) && _pmap_vk_neu == other._pmap_vk_neu && _pmap_vk_soll_start == other._pmap_vk_soll_start;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so an instance of a class derived from Pmap never
            // equals a plain Pmap, even with identical fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((Pmap)obj);
        }

        public override int GetHashCode()
        {
            // Folds the same fifteen fields as Equals, multiplying by 397 and XORing at each step;
            // unchecked lets the product wrap instead of throwing on overflow. Any setter changes
            // the hash, so a Pmap must not be modified while it is a dictionary key or a member of
            // a hash set.
            unchecked
            {
                var hashCode = _pmap_deldat.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_deleditor.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_kalkulation_neu.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_key_aaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_key_agru;
                hashCode = (hashCode * 397) ^ _pmap_key_fili;
                hashCode = (hashCode * 397) ^ _pmap_key_pmak;
                hashCode = (hashCode * 397) ^ _pmap_key_pmap;
                hashCode = (hashCode * 397) ^ _pmap_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_pos_ref.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_reduziert.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_vk_neu.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmap_vk_soll_start.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals handles null first: both null gives true and one null gives false.
        /// Otherwise it calls the virtual Equals(object) and so reaches Equals(Pmap).
        /// </summary>
        public static bool operator ==(Pmap left, Pmap right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Pmap left, Pmap right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Only pmap_key_pmak and pmap_key_pmap form the ID, passed to ErzeugeID as name and value
        /// pairs.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("pmap_key_pmak", pmap_key_pmak, "pmap_key_pmap", pmap_key_pmap);
        }


        /// <summary>
        /// Alias of pmap_mandant, so setting Mandant also goes through CheckPropertyChanged under
        /// the name pmap_mandant.
        /// </summary>
        public byte Mandant
        {
            get { return pmap_mandant; }
            set { pmap_mandant = value; }
        }
        public byte pmap_mandant
        {
            get { return _pmap_mandant; }
            // CheckPropertyChanged receives the property name together with the field and the new
            // value by reference; every setter below repeats this pattern with its own name and
            // field.
            set { CheckPropertyChanged("pmap_mandant", ref _pmap_mandant, ref value); }
        }



        public int pmap_key_pmak
        {
            get { return _pmap_key_pmak; }
            set { CheckPropertyChanged("pmap_key_pmak", ref _pmap_key_pmak, ref value); }
        }

        public int pmap_key_pmap
        {
            get { return _pmap_key_pmap; }
            set { CheckPropertyChanged("pmap_key_pmap", ref _pmap_key_pmap, ref value); }
        }

        public int pmap_key_agru
        {
            get { return _pmap_key_agru; }
            set { CheckPropertyChanged("pmap_key_agru", ref _pmap_key_agru, ref value); }
        }

        public byte pmap_key_aaus
        {
            get { return _pmap_key_aaus; }
            set { CheckPropertyChanged("pmap_key_aaus", ref _pmap_key_aaus, ref value); }
        }

        public byte pmap_pos_ref
        {
            get { return _pmap_pos_ref; }
            set { CheckPropertyChanged("pmap_pos_ref", ref _pmap_pos_ref, ref value); }
        }

        public short pmap_editor
        {
            get { return _pmap_editor; }
            set { CheckPropertyChanged("pmap_editor", ref _pmap_editor, ref value); }
        }

        public DateTime pmap_editdat
        {
            get { return _pmap_editdat; }
            set { CheckPropertyChanged("pmap_editdat", ref _pmap_editdat, ref value); }
        }

        public decimal pmap_vk_neu
        {
            get { return _pmap_vk_neu; }
            set { CheckPropertyChanged("pmap_vk_neu", ref _pmap_vk_neu, ref value); }
        }

        public decimal pmap_kalkulation_neu
        {
            get { return _pmap_kalkulation_neu; }
            set { CheckPropertyChanged("pmap_kalkulation_neu", ref _pmap_kalkulation_neu, ref value); }
        }

        public DateTime? pmap_deldat
        {
            get { return _pmap_deldat; }
            set { CheckPropertyChanged("pmap_deldat", ref _pmap_deldat, ref value); }
        }

        public short? pmap_deleditor
        {
            get { return _pmap_deleditor; }
            set { CheckPropertyChanged("pmap_deleditor", ref _pmap_deleditor, ref value); }
        }

        public int pmap_key_fili
        {
            get { return _pmap_key_fili; }
            set { CheckPropertyChanged("pmap_key_fili", ref _pmap_key_fili, ref value); }
        }


        public bool pmap_reduziert
        {
            get { return _pmap_reduziert; }
            set { CheckPropertyChanged("pmap_reduziert", ref _pmap_reduziert, ref value); }
        }
        public decimal pmap_vk_soll_start
        {
            get { return _pmap_vk_soll_start; }
            set { CheckPropertyChanged("pmap_vk_soll_start", ref _pmap_vk_soll_start, ref value); }
        }

        /// <summary>
        /// Passing an empty column name asks PmapPruefung about the whole row; the indexer below
        /// passes one property name instead.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
