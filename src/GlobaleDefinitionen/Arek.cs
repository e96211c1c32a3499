/*
 * Represents one row as a data contract whose setters all route through CheckPropertyChanged, with
 * validation for IDataErrorInfo supplied by one static ArekPruefung. The base class identifies a
 * row by four fields: agru, aaus, pos_ref and ab. Equals and GetHashCode, however, cover all
 * sixteen fields, including the editor and edit date. Nullable amounts, the aktiv flag and
 * key_prak keep null apart from zero or false, both in comparison and in the hash.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Einkaufskonditionen Matrix Eintrag in Artikelverwaltung (arek)
    /// </summary>
    [DataContract]
    public class Arek : AbbildungBasis, IDataErrorInfo
    {

        /// <summary>
        /// Backing fields for the sixteen data members. The nullable ones (ek_lief, kurs, brutto,
        /// netto, aktiv, key_prak) let a missing value differ from 0 or false.
        /// </summary>
        private byte _arek_mandant;
        
        private int _arek_key_agru;
        
        private byte _arek_key_aaus;
        
        private byte _arek_pos_ref;
        
        private DateTime _arek_ab;
        
        private string _arek_ek_waer;
        
        private decimal? _arek_ek_lief;
        
        private decimal? _arek_kurs;
        
        private decimal? _arek_brutto;
        
        private decimal? _arek_netto;
        
        private bool? _arek_aktiv;
        
        private short _arek_editor;
        
        private DateTime _arek_editdat;
        
        private decimal _arek_kosten;
        
        private decimal _arek_rabatt;

        private int? _arek_key_prak;

        public override string ToString()
        {
            // Prints only six of the fields. A null decimal? renders as empty text, leaving a gap
            // such as "Lief  Brutto".
            return string.Format("KeyAgru {0} PosRef {1} ab {2} Lief {3} Brutto {4} Netto {5}",arek_key_agru,arek_pos_ref,arek_ab,arek_ek_lief,arek_brutto,arek_netto);
        }

        /// <summary>
        /// These three overrides return an empty string and are excluded from the data contract, so
        /// serialization carries only the DataMember properties.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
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

        protected bool Equals(Arek other)
        {
            // Compares all sixteen fields by value. The lifted == on the nullable decimals and
            // int? is true when both sides are null and false when only one is. DateTime.Equals
            // compares ticks only, so the DateTimeKind of arek_ab or arek_editdat is ignored.
            return _arek_mandant == other._arek_mandant && _arek_key_agru == other._arek_key_agru && _arek_key_aaus == other._arek_key_aaus && _arek_pos_ref == other._arek_pos_ref && _arek_ab.Equals(other._arek_ab) && string.Equals(_arek_ek_waer, other._arek_ek_waer) && _arek_ek_lief == other._arek_ek_lief && _arek_kurs == other._arek_kurs && _arek_brutto == other._arek_brutto && _arek_netto == other._arek_netto && _arek_aktiv.Equals(other._arek_aktiv) && _arek_editor == other._arek_editor && _arek_editdat.Equals(other._arek_editdat) && _arek_kosten == other._arek_kosten && _arek_rabatt == other._arek_rabatt && _arek_key_prak == other._arek_key_prak;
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
            // Exact type match, so a subclass instance never equals a plain Arek.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Arek) obj);
        }

        public override int GetHashCode()
        {
            // Folds the same sixteen fields as Equals, each step multiplying by 397 and XORing; a
            // null string or nullable contributes 0. Every field is settable and changing one
            // alters the hash, so an Arek used as a dictionary key or set member must not be
            // modified afterwards.
            int hashCode = _arek_mandant.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_key_agru;
            hashCode = (hashCode*397) ^ _arek_key_aaus.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_pos_ref.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_ab.GetHashCode();
            hashCode = (hashCode*397) ^ (_arek_ek_waer != null ? _arek_ek_waer.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ _arek_ek_lief.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_kurs.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_brutto.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_netto.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_aktiv.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_editor.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_editdat.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_kosten.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_rabatt.GetHashCode();
            hashCode = (hashCode*397) ^ _arek_key_prak.GetHashCode();
            return hashCode;
        }

        #region Methods of AbbildungBasis

        protected override Dictionary<string, object> _ErmittleID()
        {
           // Passes name/value pairs for four fields only. The currency, the amounts and the
           // editor fields stay out of the ID although Equals compares them, so two rows with
           // equal IDs can still be unequal.
           return ErzeugeID("arek_key_agru", arek_key_agru, "arek_key_aaus", arek_key_aaus, "arek_pos_ref", arek_pos_ref, "arek_ab", arek_ab);
        }

        #endregion

        #region arek_mandant
        /// <summary>
        /// Alias for arek_mandant without its own DataMember; writes go through the arek_mandant
        /// setter.
        /// </summary>
        public byte Mandant
        {
            get{return arek_mandant;}
            set{ arek_mandant = value;}
        }

        /// <summary>
        /// EmitDefaultValue = false omits a member from the serialized contract while it holds its
        /// type's default. A mandant of 0 or a null amount is not written at all and comes back as
        /// that default when read.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte arek_mandant
        {
            get
            {
                return _arek_mandant;
            }
            set
            {
                CheckPropertyChanged("arek_mandant", ref _arek_mandant, ref value);
            }
        }
        #endregion  

        #region arek_key_agru

        [DataMember(EmitDefaultValue = false)]
        public int arek_key_agru
        {
            get
            {
                return _arek_key_agru;
            }
            set
            {
                // The string literal must match the property name. The compiler does not check it,
                // so a rename has to update it too.
                CheckPropertyChanged("arek_key_agru", ref _arek_key_agru, ref value);
            }
        }
        #endregion  

        #region arek_key_aaus

        [DataMember(EmitDefaultValue = false)]
        public byte arek_key_aaus
        {
            get
            {
                return _arek_key_aaus;
            }
            set
            {
                CheckPropertyChanged("arek_key_aaus", ref _arek_key_aaus, ref value);
            }
        }
        #endregion  

        #region arek_pos_ref

        [DataMember(EmitDefaultValue = false)]
        public byte arek_pos_ref
        {
            get
            {
                return _arek_pos_ref;
            }
            set
            {
                CheckPropertyChanged("arek_pos_ref", ref _arek_pos_ref, ref value);
            }
        }
        #endregion  


        #region arek_ab


        [DataMember(EmitDefaultValue = false)]
        public DateTime arek_ab
        {
            get
            {
                return _arek_ab;
            }
            set
            {
                CheckPropertyChanged("arek_ab", ref _arek_ab, ref value);
            }
        }
        #endregion  

        #region arek_ek_waer
        [StringLaenge(4)]
        [DataMember(EmitDefaultValue = false)]
        public string arek_ek_waer
        {
            get
            {
                return _arek_ek_waer;
            }
            set
            {
                CheckPropertyChanged("arek_ek_waer", ref _arek_ek_waer, ref value);
            }
        }

        #endregion  


        #region arek_ek_lief

        [DataMember(EmitDefaultValue = false)]
        public decimal? arek_ek_lief
        {
            get
            {
                return _arek_ek_lief;
            }
            set
            {
                CheckPropertyChanged("arek_ek_lief", ref _arek_ek_lief, ref value);
            }
        }
        #endregion  


        #region arek_kurs

        [DataMember(EmitDefaultValue = false)]
        public decimal? arek_kurs
        {
            get
            {
                return _arek_kurs;
            }
            set
            {
                CheckPropertyChanged("arek_kurs", ref _arek_kurs, ref value);
            }
        }
        #endregion  

        #region arek_brutto

        [DataMember(EmitDefaultValue = false)]
        public decimal? arek_brutto
        {
            get
            {
                return _arek_brutto;
            }
            set
            {
                CheckPropertyChanged("arek_brutto", ref _arek_brutto, ref value);
            }
        }
        #endregion  

        #region arek_netto

        [DataMember(EmitDefaultValue = false)]
        public decimal? arek_netto
        {
            get
            {
                return _arek_netto;
            }
            set
            {
                CheckPropertyChanged("arek_netto", ref _arek_netto, ref value);
            }
        }
        #endregion  


        #region arek_aktiv

        [DataMember(EmitDefaultValue = false)]
        public bool? arek_aktiv
        {
            get
            {
                return _arek_aktiv;
            }
            set
            {
                CheckPropertyChanged("arek_aktiv", ref _arek_aktiv, ref value);
            }
        }
        #endregion  


        #region arek_editor

        /// <summary>
        /// arek_editor and arek_editdat are part of Equals and the hash, so two otherwise identical
        /// rows saved by different editors, or at different times, are not equal.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public short arek_editor
        {
            get
            {
                return _arek_editor;
            }
            set
            {
                CheckPropertyChanged("arek_editor", ref _arek_editor, ref value);
            }
        }
        #endregion  


        #region arek_editdat

        [DataMember(EmitDefaultValue = false)]
        public DateTime arek_editdat
        {
            get
            {
                return _arek_editdat;
            }
            set
            {
                CheckPropertyChanged("arek_editdat", ref _arek_editdat, ref value);
            }
        }
        #endregion  


        #region arek_kosten

        /// <summary>
        /// arek_kosten and arek_rabatt are not nullable, so an unset value is 0 and cannot be told
        /// apart from an explicit 0 once serialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal arek_kosten
        {
            get
            {
                return _arek_kosten;
            }
            set
            {
                CheckPropertyChanged("arek_kosten", ref _arek_kosten, ref value);
            }
        }
        #endregion  


        #region arek_rabatt

        [DataMember(EmitDefaultValue = false)]
        public decimal arek_rabatt
        {
            get
            {
                return _arek_rabatt;
            }
            set
            {
                CheckPropertyChanged("arek_rabatt", ref _arek_rabatt, ref value);
            }
        }
        #endregion  


        #region arek_key_prak

        /// <summary>
        /// An int?, so a row can carry no prak key; null hashes to 0 and equals only another null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? arek_key_prak
        {
            get
            {
                return _arek_key_prak;
            }
            set
            {
                CheckPropertyChanged("arek_key_prak", ref _arek_key_prak, ref value);
            }
        }
        #endregion

        /// <summary>
        /// One validator instance is shared by every Arek. Error asks it with an empty column name
        /// for the object as a whole, and the indexer asks with the column a binding requests.
        /// </summary>
        private static readonly IPruefung _Pruefung = new ArekPruefung();
        #region Implementation of IDataErrorInfo

        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty,_Pruefung,this); }
        }

        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
