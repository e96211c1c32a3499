/*
 * Holds one record of bkop_ columns as an object with value equality. Each property keeps its
 * value in a private backing field and passes every assignment, with its name, to
 * CheckPropertyChanged by reference. Equals and GetHashCode read the backing fields directly and
 * cover thirty of the thirty-one, leaving out _bkop_filialauftrag, while the identity built by
 * _ErmittleID uses bkop_bestnr alone. Art and Mandant are typed views over bkop_art_edi and
 * bkop_mandant. Validation follows IDataErrorInfo through ErmittleFehlermeldung and one
 * BkopPruefung instance shared by every Bkop object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ElvoNex;

namespace GlobaleDefinitionen
{
    public class Bkop : AbbildungBasis, IEquatable<Bkop>, IAbbildung, IDataErrorInfo
    {
       /// <summary>
       /// Schluessel and Bezeichnung return empty strings, but Kennzeichen returns null, so callers
       /// reading it get no comparable value at all.
       /// </summary>
       public override IComparable Kennzeichen
        {
            get { return null; }
        }
       
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        public AuftragArtEnum Art
        {
          // A null bkop_art_edi reads as the enum value 0. Any other byte is cast as it stands,
          // even one that has no named member.
          get { return (AuftragArtEnum?) bkop_art_edi ?? 0; }
          // Writing always stores a non-null byte, so after any assignment here the null case
          // above no longer applies.
          set { bkop_art_edi = (byte)value; }
        }

        /// <summary>
        /// Compares every backing field except _bkop_filialauftrag, so two records that differ only
        /// there are equal. Strings go through static string.Equals, which accepts null on either
        /// side, and nullable fields compare equal when both are null.
        /// </summary>
        public bool Equals(Bkop other)
        {
          // The reference checks come first, so comparing an object with itself skips all thirty
          // field comparisons.
          if (ReferenceEquals(null, other)) return false;
          if (ReferenceEquals(this, other)) return true;
          // DateTime values compare by ticks, so two timestamps with the same ticks but a
          // different Kind still count as equal.
          return _bkop_mandant == other._bkop_mandant && _bkop_bestnr == other._bkop_bestnr && _bkop_org_bestnr == other._bkop_org_bestnr && string.Equals(_bkop_best_datei, other._bkop_best_datei) && _bkop_key_lief == other._bkop_key_lief && string.Equals(_bkop_fili_mitgnr, other._bkop_fili_mitgnr) && _bkop_bestart == other._bkop_bestart && _bkop_bestellt.Equals(other._bkop_bestellt) && _bkop_gedruckt.Equals(other._bkop_gedruckt) && _bkop_bestmodus == other._bkop_bestmodus && _bkop_ueberm == other._bkop_ueberm && string.Equals(_bkop_ihrz, other._bkop_ihrz) && string.Equals(_bkop_unsz, other._bkop_unsz) && string.Equals(_bkop_memo, other._bkop_memo) && _bkop_statusbest == other._bkop_statusbest && _bkop_statuswe == other._bkop_statuswe && string.Equals(_bkop_auftragsnr, other._bkop_auftragsnr) && _bkop_editor == other._bkop_editor && _bkop_editdat.Equals(other._bkop_editdat) && string.Equals(_bkop_stat_lief, other._bkop_stat_lief) && string.Equals(_bkop_auftrag_lief, other._bkop_auftrag_lief) && string.Equals(_bkop_beig, other._bkop_beig) && _bkop_key_saison == other._bkop_key_saison && _bkop_key_fili_lieferort == other._bkop_key_fili_lieferort && _bkop_vk_update.Equals(other._bkop_vk_update) && _bkop_vorl_auftrag.Equals(other._bkop_vorl_auftrag) && string.Equals(_bkop_auftrag_edi, other._bkop_auftrag_edi) && string.Equals(_bkop_hinweis, other._bkop_hinweis) && _bkop_key_vert == other._bkop_key_vert && _bkop_art_edi == other._bkop_art_edi;
        }

        public override bool Equals(object obj)
        {
          if (ReferenceEquals(null, obj)) return false;
          if (ReferenceEquals(this, obj)) return true;
          // Requires the exact runtime type, so a derived instance never equals a plain Bkop.
          if (obj.GetType() != GetType()) return false;
          return Equals((Bkop) obj);
        }

        /// <summary>
        /// Mixes the same thirty fields as Equals, so equal records always produce the same code.
        /// Each field can be changed through its setter and the code changes with it, so a Bkop
        /// held as a key in a hashed collection must not be changed while it is there.
        /// </summary>
        public override int GetHashCode()
        {
          // unchecked lets the repeated multiplications by 397 overflow and wrap instead of
          // throwing.
          unchecked
          {
            // Example: bkop_mandant 1 starts the hash at 1. With bkop_bestnr 5 the next line gives
            // 1*397 = 397, and 397 XOR 5 = 392.
            var hashCode = _bkop_mandant.GetHashCode();
            // bkop_bestnr and bkop_key_lief are int and are XORed in directly, without
            // GetHashCode, which for an int gives the same number.
            hashCode = (hashCode*397) ^ _bkop_bestnr;
            hashCode = (hashCode*397) ^ _bkop_org_bestnr.GetHashCode();
            // A null string adds 0, and a null nullable also gives 0 through its own GetHashCode.
            // This matches Equals, which treats two nulls as equal.
            hashCode = (hashCode*397) ^ (_bkop_best_datei != null ? _bkop_best_datei.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ _bkop_key_lief;
            hashCode = (hashCode*397) ^ (_bkop_fili_mitgnr != null ? _bkop_fili_mitgnr.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ _bkop_bestart.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_bestellt.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_gedruckt.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_bestmodus.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_ueberm.GetHashCode();
            hashCode = (hashCode*397) ^ (_bkop_ihrz != null ? _bkop_ihrz.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ (_bkop_unsz != null ? _bkop_unsz.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ (_bkop_memo != null ? _bkop_memo.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ _bkop_statusbest.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_statuswe.GetHashCode();
            hashCode = (hashCode*397) ^ (_bkop_auftragsnr != null ? _bkop_auftragsnr.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ _bkop_editor.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_editdat.GetHashCode();
            hashCode = (hashCode*397) ^ (_bkop_stat_lief != null ? _bkop_stat_lief.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ (_bkop_auftrag_lief != null ? _bkop_auftrag_lief.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ (_bkop_beig != null ? _bkop_beig.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ _bkop_key_saison.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_key_fili_lieferort.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_vk_update.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_vorl_auftrag.GetHashCode();
            hashCode = (hashCode*397) ^ (_bkop_auftrag_edi != null ? _bkop_auftrag_edi.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ (_bkop_hinweis != null ? _bkop_hinweis.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ _bkop_key_vert.GetHashCode();
            hashCode = (hashCode*397) ^ _bkop_art_edi.GetHashCode();
            return hashCode;
          }
        }

        public static bool operator ==(Bkop left, Bkop right)
        {
          // object.Equals yields true for two nulls and false when only one is null; otherwise it
          // calls the Equals(object) override, which applies the type check and the field
          // comparison.
          return Equals(left, right);
        }

        public static bool operator !=(Bkop left, Bkop right)
        {
          return !Equals(left, right);
        }

        /// <summary>
        /// The identity has a single pair, the name bkop_bestnr and its value. bkop_mandant is not
        /// part of it, so records with the same number but different bkop_mandant values give the
        /// same pairs.
        /// </summary>
        protected override Dictionary<String, object> _ErmittleID()
        {
            return ErzeugeID(new object[] { "bkop_bestnr", bkop_bestnr });
        }
       
        /// <summary>
        /// Routes through the bkop_mandant property, so a write here passes through
        /// CheckPropertyChanged just like a direct write.
        /// </summary>
        public byte Mandant
        {
          get { return bkop_mandant; }
          set { bkop_mandant = value; }
        }
       
        private byte _bkop_mandant;
        private int _bkop_bestnr;
        private int? _bkop_org_bestnr;
        private string _bkop_best_datei;
        private int _bkop_key_lief;
        private string _bkop_fili_mitgnr;
        private byte _bkop_bestart;
        private DateTime _bkop_bestellt;
        private DateTime? _bkop_gedruckt;
        private byte? _bkop_bestmodus;
        private byte _bkop_ueberm;
        private string _bkop_ihrz;
        private string _bkop_unsz;
        private string _bkop_memo;
        private byte _bkop_statusbest;
        private byte _bkop_statuswe;
        private string _bkop_auftragsnr;
        private short _bkop_editor;
        private DateTime _bkop_editdat;
        private string _bkop_stat_lief;
        private string _bkop_auftrag_lief;
        private string _bkop_beig;
        private short? _bkop_key_saison;
        private int? _bkop_key_fili_lieferort;
        private bool _bkop_vk_update;
        private bool _bkop_vorl_auftrag;
        private string _bkop_auftrag_edi;
        private string _bkop_hinweis;
        private int? _bkop_key_vert;
        private byte? _bkop_art_edi;
        private bool _bkop_filialauftrag;

        public byte bkop_mandant
        {
            get
            { return _bkop_mandant; }
            set
            { CheckPropertyChanged("bkop_mandant", ref _bkop_mandant, ref value); }
        }
       
        /// <summary>
        /// The only column in the identity from _ErmittleID. It is also mixed into GetHashCode
        /// second, right after bkop_mandant.
        /// </summary>
        public int bkop_bestnr
        {
            get
            { return _bkop_bestnr; }
            set
            { CheckPropertyChanged("bkop_bestnr", ref _bkop_bestnr, ref value); }
        }
       
        public int? bkop_org_bestnr
        {
            get
            { return _bkop_org_bestnr; }
            set
            { CheckPropertyChanged("bkop_org_bestnr", ref _bkop_org_bestnr, ref value); }
        }
       
        [StringLaenge(254)]
        public string bkop_best_datei
        {
            get
            { return _bkop_best_datei; }
            set
            { CheckPropertyChanged("bkop_best_datei", ref _bkop_best_datei, ref value); }
        }
       
        public int bkop_key_lief
        {
            get
            { return _bkop_key_lief; }
            set
            { CheckPropertyChanged("bkop_key_lief", ref _bkop_key_lief, ref value); }
        }
       
        [StringLaenge(6)]
        public string bkop_fili_mitgnr
        {
            get
            { return _bkop_fili_mitgnr; }
            set
            { CheckPropertyChanged("bkop_fili_mitgnr", ref _bkop_fili_mitgnr, ref value); }
        }
       
        public byte bkop_bestart
        {
            get
            { return _bkop_bestart; }
            set
            { CheckPropertyChanged("bkop_bestart", ref _bkop_bestart, ref value); }
        }
       
        /// <summary>
        /// bkop_bestellt and bkop_editdat are plain DateTime, so an unset value is
        /// DateTime.MinValue rather than null; bkop_gedruckt below is the nullable one.
        /// </summary>
        public DateTime bkop_bestellt
        {
            get
            { return _bkop_bestellt; }
            set
            { CheckPropertyChanged("bkop_bestellt", ref _bkop_bestellt, ref value); }
        }
       
        public DateTime? bkop_gedruckt
        {
            get
            { return _bkop_gedruckt; }
            set
            { CheckPropertyChanged("bkop_gedruckt", ref _bkop_gedruckt, ref value); }
        }
       
        public byte? bkop_bestmodus
        {
            get
            { return _bkop_bestmodus; }
            set
            { CheckPropertyChanged("bkop_bestmodus", ref _bkop_bestmodus, ref value); }
        }
       
        public byte bkop_ueberm
        {
            get
            { return _bkop_ueberm; }
            set
            { CheckPropertyChanged("bkop_ueberm", ref _bkop_ueberm, ref value); }
        }
       
        [StringLaenge(6)]
        public string bkop_ihrz
        {
            get
            { return _bkop_ihrz; }
            set
            { CheckPropertyChanged("bkop_ihrz", ref _bkop_ihrz, ref value); }
        }
       
        [StringLaenge(6)]
        public string bkop_unsz
        {
            get
            { return _bkop_unsz; }
            set
            { CheckPropertyChanged("bkop_unsz", ref _bkop_unsz, ref value); }
        }
       
        public string bkop_memo
        {
            get
            { return _bkop_memo; }
            set
            { CheckPropertyChanged("bkop_memo", ref _bkop_memo, ref value); }
        }
       
        public byte bkop_statusbest
        {
            get
            { return _bkop_statusbest; }
            set
            { CheckPropertyChanged("bkop_statusbest", ref _bkop_statusbest, ref value); }
        }
       
        public byte bkop_statuswe
        {
            get
            { return _bkop_statuswe; }
            set
            { CheckPropertyChanged("bkop_statuswe", ref _bkop_statuswe, ref value); }
        }
       
        [StringLaenge(20)]
        public string bkop_auftragsnr
        {
            get
            { return _bkop_auftragsnr; }
            set
            { CheckPropertyChanged("bkop_auftragsnr", ref _bkop_auftragsnr, ref value); }
        }
       
        public short bkop_editor
        {
            get
            { return _bkop_editor; }
            set
            { CheckPropertyChanged("bkop_editor", ref _bkop_editor, ref value); }
        }
       
        public DateTime bkop_editdat
        {
            get
            { return _bkop_editdat; }
            set
            { CheckPropertyChanged("bkop_editdat", ref _bkop_editdat, ref value); }
        }
       
        [StringLaenge(80)]
        public string bkop_stat_lief
        {
            get
            { return _bkop_stat_lief; }
            set
            { CheckPropertyChanged("bkop_stat_lief", ref _bkop_stat_lief, ref value); }
        }
       
        [StringLaenge(80)]
        public string bkop_auftrag_lief
        {
            get
            { return _bkop_auftrag_lief; }
            set
            { CheckPropertyChanged("bkop_auftrag_lief", ref _bkop_auftrag_lief, ref value); }
        }
       
        [StringLaenge(3)]
        public string bkop_beig
        {
            get
            { return _bkop_beig; }
            set
            { CheckPropertyChanged("bkop_beig", ref _bkop_beig, ref value); }
        }
       
        public short? bkop_key_saison
        {
            get
            { return _bkop_key_saison; }
            set
            { CheckPropertyChanged("bkop_key_saison", ref _bkop_key_saison, ref value); }
        }
       
        public int? bkop_key_fili_lieferort
        {
            get
            { return _bkop_key_fili_lieferort; }
            set
            { CheckPropertyChanged("bkop_key_fili_lieferort", ref _bkop_key_fili_lieferort, ref value); }
        }
       
        /// <summary>
        /// Both bool columns take part in Equals and GetHashCode, where bool.GetHashCode gives 1
        /// for true and 0 for false.
        /// </summary>
        public bool bkop_vk_update
        {
            get
            { return _bkop_vk_update; }
            set
            { CheckPropertyChanged("bkop_vk_update", ref _bkop_vk_update, ref value); }
        }
       
        public bool bkop_vorl_auftrag
        {
            get
            { return _bkop_vorl_auftrag; }
            set
            { CheckPropertyChanged("bkop_vorl_auftrag", ref _bkop_vorl_auftrag, ref value); }
        }
       
        [StringLaenge(80)]
        public string bkop_auftrag_edi
        {
            get
            { return _bkop_auftrag_edi; }
            set
            { CheckPropertyChanged("bkop_auftrag_edi", ref _bkop_auftrag_edi, ref value); }
        }
       
        public string bkop_hinweis
        {
            get
            { return _bkop_hinweis; }
            set
            { CheckPropertyChanged("bkop_hinweis", ref _bkop_hinweis, ref value); }
        }
       
        public int? bkop_key_vert
        {
            get
            { return _bkop_key_vert; }
            set
            { CheckPropertyChanged("bkop_key_vert", ref _bkop_key_vert, ref value); }
        }
       
        /// <summary>
        /// Starts as null on a new object, so Art reads 0 until either this property or Art is set.
        /// </summary>
        public byte? bkop_art_edi
        {
            get
            { return _bkop_art_edi; }
            set
            { CheckPropertyChanged("bkop_art_edi", ref _bkop_art_edi, ref value); }
        }

        /// <summary>
        /// Changing this value alters neither equality nor the hash code, though it still goes
        /// through CheckPropertyChanged like every other setter.
        /// </summary>
        public bool bkop_filialauftrag
        {
          get { return _bkop_filialauftrag; }
          set { CheckPropertyChanged("bkop_filialauftrag", ref _bkop_filialauftrag, ref value); }
        }

        #region Pruefung

        /// <summary>
        /// Static, so one BkopPruefung is created once for the class and passed to
        /// ErmittleFehlermeldung by every Bkop object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new BkopPruefung();

        /// <summary>
        /// Gibt die Fehler des Objektes zurück
        /// </summary>
        public string Error
        {
            // Passes an empty column name where the indexer passes the property name it was asked
            // about; the checker and the target object are the same in both.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Gibt die Fehlermeldung für ein bestimmtes Property aus
        /// </summary>
        /// <param name="columnName">Das Property für das die Meldung abgefragt wird</param>
        /// <returns>Meldung mit leerem String falls es keinen Fehler gibt</returns>
        public string this[string columnName]
        {
            get
            {
                // Forwards columnName unchanged, together with the shared checker and this object,
                // and returns the result as it comes back.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
        #endregion Pruefung
    }
}
