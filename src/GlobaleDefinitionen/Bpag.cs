/*
 * Holds one record of 31 typed fields in a mutable object. Each bpag_ property setter hands its
 * backing field and the new value by reference to CheckPropertyChanged from the base class. Value
 * equality and hashing cover all 31 fields, while the ID dictionary built by _ErmittleID uses only
 * six of them. Validation for IDataErrorInfo goes through ErmittleFehlermeldung, using one static
 * BpagPruefung instance shared by every record. The three overridden base members and the two
 * counters carry IgnoreDataMember and stay out of equality.
 */
namespace GlobaleDefinitionen
{
    // ReSharper disable CheckNamespace
    // ReSharper disable InconsistentNaming
    // ReSharper disable UnusedMember.Global
    // ReSharper disable once RedundantNameQualifier
    // ReSharper disable UseNameofExpression

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using GlobaleDefinitionen.Interfaces;

    /// <summary>
    /// Equality is by field values, not by reference, so two separately built instances with
    /// identical contents compare equal and hash alike. INotifyPropertyChanged has no member
    /// declared here, so its event comes from AbbildungBasis.
    /// </summary>
    public class Bpag : AbbildungBasis, IEquatable<Bpag>, IAbbildung, IAbbildungBasis, INotifyPropertyChanged, IDataErrorInfo
    {
        #region Basismethoden
        
        /// <summary>
        /// These 31 fields back the bpag_ properties one to one, and Equals and GetHashCode read
        /// them directly. A new field should go into Equals and may then go into GetHashCode; a
        /// field that is hashed but not compared would give equal objects different hashes.
        /// </summary>
        private byte _bpag_pos_ref;
        private int _bpag_key_fili;
        private short _bpag_lfd_nr;
        private byte _bpag_key_aaus;
        private byte _bpag_mandant;
        private int _bpag_key_agru;
        private int _bpag_bestnr;
        private DateTime _bpag_liefzeit;
        private decimal _bpag_ek;
        private decimal _bpag_menge;
        private byte _bpag_statuswe;
        /// <summary>
        /// In Equals a null here equals only another null; null against any value, including 0, is
        /// unequal.
        /// </summary>
        private decimal? _bpag_eing_menge;
        private decimal? _bpag_verk_menge;
        private string _bpag_warengrp;
        private string _bpag_farbe;
        private int? _bpag_key_herst;
        private decimal _bpag_ek_brutto;
        private short? _bpag_key_saison_agru;
        private string _bpag_stat_lief;
        private string _bpag_prlg;
        private byte _bpag_key_prlp;
        private decimal _bpag_vk_soll_brutto;
        private decimal _bpag_vk_soll_netto;
        private decimal _bpag_ek_kosten;
        private DateTime _bpag_editdat;
        private DateTime? _bpag_editdat_laptop;
        private decimal _bpag_ek_lief;
        private int? _bpag_key_prak;
        private int? _bpag_key_vert;
        private DateTime? _bpag_geprueft;
        private int? _bpag_key_akez;

        /// <summary>
        /// IgnoreDataMember keeps these overrides out of data-contract serialization. All three
        /// return String.Empty, so every Bpag reports the same Kennzeichen, Schluessel and
        /// Bezeichnung.
        /// </summary>
        [IgnoreDataMember]
		public override IComparable Kennzeichen { get { return String.Empty; } }

		[IgnoreDataMember]
		public override object Schluessel { get { return String.Empty; } }

		[IgnoreDataMember]
		public override String Bezeichnung { get { return String.Empty; } }

        /// <summary>
        /// Plain auto-properties that do not go through CheckPropertyChanged. They are excluded
        /// from serialization and from Equals and GetHashCode, so two records that differ only here
        /// still compare equal.
        /// </summary>
        [IgnoreDataMember]
        public Int32 AnzahlDerFilialenImAuftrag { get; set; }

        [IgnoreDataMember]
        public Int32 OffeneDispo { get; set; }

        public override string ToString()
        {
            // Formats eight fields with the current culture. For example, menge 3, key_agru 17,
            // pos_ref 1, ek 2.50, ek_brutto 2.98, bestnr 4711 and lfd_nr 2 give "3 * KeyAgru 17
            // PosRef 1 Netto 2.50 Brutto 2.98 BestNr 4711 LfdNr 2 LiefZeit " followed by the date
            // as the culture prints it. With comma decimals the amounts appear as 2,50 and 2,98.
            return String.Format("{0} * KeyAgru {1} PosRef {2} Netto {3} Brutto {4} BestNr {5} LfdNr {6} LiefZeit {7}", 
                bpag_menge, bpag_key_agru, bpag_pos_ref, bpag_ek, bpag_ek_brutto, bpag_bestnr, bpag_lfd_nr,
                bpag_liefzeit);
        }

        /// <summary>
        /// Typed comparison used by IEquatable and by the object overload. A null argument gives
        /// false, and the same reference returns true before the field-by-field check runs.
        /// </summary>
        public bool Equals(Bpag other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // All 31 fields must match. Strings compare ordinally and case-sensitively through
            // string.Equals, so "ab" and "AB" differ while two nulls are equal. Decimals compare
            // by value, so 2.5m equals 2.50m.
            return _bpag_pos_ref == other._bpag_pos_ref 
                && _bpag_key_fili == other._bpag_key_fili 
                && _bpag_lfd_nr == other._bpag_lfd_nr 
                && _bpag_key_aaus == other._bpag_key_aaus 
                && _bpag_mandant == other._bpag_mandant 
                && _bpag_key_agru == other._bpag_key_agru 
                && _bpag_bestnr == other._bpag_bestnr 
                && _bpag_liefzeit.Equals(other._bpag_liefzeit) 
                && _bpag_ek == other._bpag_ek 
                && _bpag_menge == other._bpag_menge 
                && _bpag_statuswe == other._bpag_statuswe 
                && _bpag_eing_menge == other._bpag_eing_menge 
                && _bpag_verk_menge == other._bpag_verk_menge 
                && string.Equals(_bpag_warengrp, other._bpag_warengrp) 
                && string.Equals(_bpag_farbe, other._bpag_farbe) 
                && _bpag_key_herst == other._bpag_key_herst 
                && _bpag_ek_brutto == other._bpag_ek_brutto 
                && _bpag_key_saison_agru == other._bpag_key_saison_agru 
                && string.Equals(_bpag_stat_lief, other._bpag_stat_lief) 
                && string.Equals(_bpag_prlg, other._bpag_prlg) 
                && _bpag_key_prlp == other._bpag_key_prlp 
                && _bpag_vk_soll_brutto == other._bpag_vk_soll_brutto 
                && _bpag_vk_soll_netto == other._bpag_vk_soll_netto 
                && _bpag_ek_kosten == other._bpag_ek_kosten 
                && _bpag_editdat.Equals(other._bpag_editdat) 
                && _bpag_editdat_laptop.Equals(other._bpag_editdat_laptop) 
                && _bpag_ek_lief == other._bpag_ek_lief 
                && _bpag_key_prak == other._bpag_key_prak 
                && _bpag_key_vert == other._bpag_key_vert 
                && _bpag_geprueft.Equals(other._bpag_geprueft) 
                && _bpag_key_akez == other._bpag_key_akez;
        }

        /// <summary>
        /// Comparing GetType() exactly rejects any other runtime type, including a subclass of
        /// Bpag, so a Bpag and a derived object never compare equal in either direction.
        /// </summary>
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

            return obj.GetType() == GetType() && Equals((Bpag)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply by 397 wrap around on overflow instead of
            // throwing when the build enables overflow checking.
            unchecked
            {
                // Starts from the byte value itself, since Byte.GetHashCode returns that value.
                // For example, pos_ref 2 and key_fili 5 give (2 * 397) ^ 5 = 794 ^ 5 = 799 after
                // the next step.
                var hashCode = _bpag_pos_ref.GetHashCode();
                // Int32 fields are mixed in directly, which gives the same number as calling
                // GetHashCode on them.
                hashCode = (hashCode * 397) ^ _bpag_key_fili;
                hashCode = (hashCode * 397) ^ _bpag_lfd_nr.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_key_aaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_key_agru;
                hashCode = (hashCode * 397) ^ _bpag_bestnr;
                hashCode = (hashCode * 397) ^ _bpag_liefzeit.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_ek.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_menge.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_statuswe.GetHashCode();
                // Nullable GetHashCode returns 0 for null, so a null can collide with a value
                // whose hash is 0; Equals still tells the two apart.
                hashCode = (hashCode * 397) ^ _bpag_eing_menge.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_verk_menge.GetHashCode();
                // Null strings contribute 0, in line with string.Equals treating two nulls as
                // equal.
                hashCode = (hashCode * 397) ^ (_bpag_warengrp != null ? _bpag_warengrp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bpag_farbe != null ? _bpag_farbe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bpag_key_herst.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_ek_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_key_saison_agru.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bpag_stat_lief != null ? _bpag_stat_lief.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bpag_prlg != null ? _bpag_prlg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bpag_key_prlp.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_vk_soll_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_vk_soll_netto.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_ek_kosten.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_editdat_laptop.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_ek_lief.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_key_prak.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_key_vert.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_geprueft.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_key_akez.GetHashCode();
                // Every field that Equals compares is mixed in, so objects that are equal always
                // share a hash. Because all fields are settable, changing one after the object
                // became a HashSet element or Dictionary key changes its hash, and the entry can
                // no longer be found.
                return hashCode;
            }
        }

        public static bool operator ==(Bpag left, Bpag right)
        {
            // The static object.Equals returns true for two nulls and false when exactly one is
            // null. Otherwise it calls the Equals(object) override above, so null operands raise
            // no NullReferenceException.
            return Equals(left, right);
        }

        public static bool operator !=(Bpag left, Bpag right)
        {
            // Exact negation of the == operator, with the same null handling.
            return !Equals(left, right);
        }

		/// <summary>
		/// Builds the ID dictionary through ErzeugeID from six fields only: pos_ref, key_fili,
		/// lfd_nr, key_aaus, key_agru and bestnr. bpag_mandant and every other field are left out,
		/// so two records that differ only in amounts or dates get the same ID while still being
		/// unequal under Equals.
		/// </summary>
		protected override Dictionary<string, object> _ErmittleID()
		{
			// Arguments alternate between a property name as a string and its current value, read
			// through the public getters.
			return base.ErzeugeID("bpag_pos_ref", bpag_pos_ref, "bpag_key_fili", bpag_key_fili, "bpag_lfd_nr", bpag_lfd_nr, "bpag_key_aaus", bpag_key_aaus, "bpag_key_agru"
                ,bpag_key_agru, "bpag_bestnr", bpag_bestnr);
		}

        #endregion

        #region Properties

		/// <summary>
		/// Alias that reads and writes through bpag_mandant. Setting Mandant therefore reaches
		/// CheckPropertyChanged under the name "bpag_mandant", not "Mandant".
		/// </summary>
		public Byte Mandant { get { return bpag_mandant; } set { bpag_mandant = value; } }

                
        public Byte bpag_pos_ref
        {
            get { return _bpag_pos_ref; }
            // The property name is passed as a string literal rather than through nameof. That
            // literal is the only link between this setter and the name handed on, so renaming the
            // property means changing the string too.
            set { CheckPropertyChanged("bpag_pos_ref", ref _bpag_pos_ref, ref value); }
        }
                
        public Int32 bpag_key_fili
        {
            get { return _bpag_key_fili; }
            set { CheckPropertyChanged("bpag_key_fili", ref _bpag_key_fili, ref value); }
        }
                
        public Int16 bpag_lfd_nr
        {
            get { return _bpag_lfd_nr; }
            set { CheckPropertyChanged("bpag_lfd_nr", ref _bpag_lfd_nr, ref value); }
        }
                
        public Byte bpag_key_aaus
        {
            get { return _bpag_key_aaus; }
            set { CheckPropertyChanged("bpag_key_aaus", ref _bpag_key_aaus, ref value); }
        }
                
        public Byte bpag_mandant
        {
            get { return _bpag_mandant; }
            set { CheckPropertyChanged("bpag_mandant", ref _bpag_mandant, ref value); }
        }
                
        public Int32 bpag_key_agru
        {
            get { return _bpag_key_agru; }
            set { CheckPropertyChanged("bpag_key_agru", ref _bpag_key_agru, ref value); }
        }
                
        public Int32 bpag_bestnr
        {
            get { return _bpag_bestnr; }
            set { CheckPropertyChanged("bpag_bestnr", ref _bpag_bestnr, ref value); }
        }
                
        public DateTime bpag_liefzeit
        {
            get { return _bpag_liefzeit; }
            set { CheckPropertyChanged("bpag_liefzeit", ref _bpag_liefzeit, ref value); }
        }
                
        public Decimal bpag_ek
        {
            get { return _bpag_ek; }
            set { CheckPropertyChanged("bpag_ek", ref _bpag_ek, ref value); }
        }
                
        public Decimal bpag_menge
        {
            get { return _bpag_menge; }
            set { CheckPropertyChanged("bpag_menge", ref _bpag_menge, ref value); }
        }
                
        public Byte bpag_statuswe
        {
            get { return _bpag_statuswe; }
            set { CheckPropertyChanged("bpag_statuswe", ref _bpag_statuswe, ref value); }
        }
                
        /// <summary>
        /// Nullable quantities. In Equals, null is kept distinct from 0.
        /// </summary>
        public Decimal? bpag_eing_menge
        {
            get { return _bpag_eing_menge; }
            set { CheckPropertyChanged("bpag_eing_menge", ref _bpag_eing_menge, ref value); }
        }
                
        public Decimal? bpag_verk_menge
        {
            get { return _bpag_verk_menge; }
            set { CheckPropertyChanged("bpag_verk_menge", ref _bpag_verk_menge, ref value); }
        }
                
        /// <summary>
        /// StringLaenge carries 6 here, and 3, 80 and 1 on the next string properties. The setter
        /// itself does no length check before handing the value to CheckPropertyChanged.
        /// </summary>
        [StringLaenge(6)]
        public String bpag_warengrp
        {
            get { return _bpag_warengrp; }
            set { CheckPropertyChanged("bpag_warengrp", ref _bpag_warengrp, ref value); }
        }
                
        [StringLaenge(3)]
        public String bpag_farbe
        {
            get { return _bpag_farbe; }
            set { CheckPropertyChanged("bpag_farbe", ref _bpag_farbe, ref value); }
        }
                
        public Int32? bpag_key_herst
        {
            get { return _bpag_key_herst; }
            set { CheckPropertyChanged("bpag_key_herst", ref _bpag_key_herst, ref value); }
        }
                
        public Decimal bpag_ek_brutto
        {
            get { return _bpag_ek_brutto; }
            set { CheckPropertyChanged("bpag_ek_brutto", ref _bpag_ek_brutto, ref value); }
        }
                
        /// <summary>
        /// Nullable Int16 compared with the lifted ==, so two nulls are equal and null never equals
        /// a number.
        /// </summary>
        public Int16? bpag_key_saison_agru
        {
            get { return _bpag_key_saison_agru; }
            set { CheckPropertyChanged("bpag_key_saison_agru", ref _bpag_key_saison_agru, ref value); }
        }
                
        [StringLaenge(80)]
        public String bpag_stat_lief
        {
            get { return _bpag_stat_lief; }
            set { CheckPropertyChanged("bpag_stat_lief", ref _bpag_stat_lief, ref value); }
        }
                
        [StringLaenge(1)]
        public String bpag_prlg
        {
            get { return _bpag_prlg; }
            set { CheckPropertyChanged("bpag_prlg", ref _bpag_prlg, ref value); }
        }
                
        public Byte bpag_key_prlp
        {
            get { return _bpag_key_prlp; }
            set { CheckPropertyChanged("bpag_key_prlp", ref _bpag_key_prlp, ref value); }
        }
                
        public Decimal bpag_vk_soll_brutto
        {
            get { return _bpag_vk_soll_brutto; }
            set { CheckPropertyChanged("bpag_vk_soll_brutto", ref _bpag_vk_soll_brutto, ref value); }
        }
                
        public Decimal bpag_vk_soll_netto
        {
            get { return _bpag_vk_soll_netto; }
            set { CheckPropertyChanged("bpag_vk_soll_netto", ref _bpag_vk_soll_netto, ref value); }
        }
                
        public Decimal bpag_ek_kosten
        {
            get { return _bpag_ek_kosten; }
            set { CheckPropertyChanged("bpag_ek_kosten", ref _bpag_ek_kosten, ref value); }
        }
                
        public DateTime bpag_editdat
        {
            get { return _bpag_editdat; }
            set { CheckPropertyChanged("bpag_editdat", ref _bpag_editdat, ref value); }
        }
                
        /// <summary>
        /// Compared with Nullable.Equals, so two nulls are equal and null never equals a set date.
        /// </summary>
        public DateTime? bpag_editdat_laptop
        {
            get { return _bpag_editdat_laptop; }
            set { CheckPropertyChanged("bpag_editdat_laptop", ref _bpag_editdat_laptop, ref value); }
        }
                
        public Decimal bpag_ek_lief
        {
            get { return _bpag_ek_lief; }
            set { CheckPropertyChanged("bpag_ek_lief", ref _bpag_ek_lief, ref value); }
        }
                
        public Int32? bpag_key_prak
        {
            get { return _bpag_key_prak; }
            set { CheckPropertyChanged("bpag_key_prak", ref _bpag_key_prak, ref value); }
        }
                
        public Int32? bpag_key_vert
        {
            get { return _bpag_key_vert; }
            set { CheckPropertyChanged("bpag_key_vert", ref _bpag_key_vert, ref value); }
        }
                
        public DateTime? bpag_geprueft
        {
            get { return _bpag_geprueft; }
            set { CheckPropertyChanged("bpag_geprueft", ref _bpag_geprueft, ref value); }
        }
                
        public Int32? bpag_key_akez
        {
            get { return _bpag_key_akez; }
            set { CheckPropertyChanged("bpag_key_akez", ref _bpag_key_akez, ref value); }
        }
        
        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// A single BpagPruefung is created when the type initializes and is shared by every Bpag,
        /// so it must hold no per-record state. The record being checked is passed to each call as
        /// the third argument.
        /// </summary>
        private static readonly IPruefung _Pruefung = new BpagPruefung();

        /// <summary>
        /// Under IDataErrorInfo, Error describes the object as a whole. It passes String.Empty as
        /// the column name, while the indexer passes a property name; what each returns is decided
        /// by ErmittleFehlermeldung together with _Pruefung.
        /// </summary>
        public String Error
        {
            get
            {
                return ErmittleFehlermeldung(String.Empty, _Pruefung, this);
            }
        }

        /// <summary>
        /// Binding code such as WPF calls this indexer with a bound property's name, for example
        /// "bpag_farbe". The message is recomputed on every call and nothing is cached, so it
        /// always reflects the current field values.
        /// </summary>
        public String this[String columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
        #endregion
    }

    
}
