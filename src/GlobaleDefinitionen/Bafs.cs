/*
 * Holds one record of bafs_ columns as an object in which each property keeps its value in a
 * private backing field. Every assignment goes, with the property name and both values by
 * reference, to CheckPropertyChanged. _ErmittleID builds the record's identity from five of those
 * columns, while Kennzeichen, Schluessel and Bezeichnung return empty strings and are left out of
 * data contract serialization. Validation follows IDataErrorInfo: Error and the indexer both call
 * ErmittleFehlermeldung with one BafsPruefung instance shared by every Bafs object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ElvoNex;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Bafs : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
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

        /// <summary>
        /// Puts the quantity first and the labelled key values after it. A null bafs_menge or a
        /// null string prints as nothing, so quantity 3 with KeyAgru 1200 starts as "3 * KeyAgru
        /// 1200 PosRef ...".
        /// </summary>
        public override string ToString()
        {
          return   string.Format("{0} * KeyAgru {1} PosRef {2} BestNr {3} LfdNr {4} Ean {5} FsNr {6} FsName {7}", 
  bafs_menge  , bafs_key_agru , bafs_pos_ref ,bafs_bestnr,bafs_lfd_nr,bafs_ean,bafs_fs_nr, bafs_fs_name  );
        }

        /// <summary>
        /// ErzeugeID receives names and values in alternation, giving five pairs: bafs_pos_ref,
        /// bafs_lfd_nr, bafs_key_aaus, bafs_key_agru and bafs_bestnr. bafs_mandant, the quantity
        /// and the other columns play no part in the identity.
        /// </summary>
        protected override Dictionary<String, object> _ErmittleID()
        {
            return ErzeugeID(new object [] { "bafs_pos_ref", bafs_pos_ref, "bafs_lfd_nr", bafs_lfd_nr, "bafs_key_aaus", bafs_key_aaus, "bafs_key_agru", bafs_key_agru, "bafs_bestnr", bafs_bestnr });
        }
       
        /// <summary>
        /// Reads and writes through the bafs_mandant property rather than its field, so a write
        /// here takes the same CheckPropertyChanged path as a direct write to bafs_mandant.
        /// </summary>
        public byte Mandant
        {
          get { return bafs_mandant; }
          set { bafs_mandant = value; }
        }
        
        private byte _bafs_pos_ref;
        private short _bafs_lfd_nr;
        private byte _bafs_key_aaus;
        private int _bafs_key_agru;
        private byte _bafs_mandant;
        private int _bafs_bestnr;
        private byte _bafs_fs_nr;
        private string _bafs_fs_name;
        private decimal? _bafs_menge;
        private byte _bafs_statusbest;
        private string _bafs_ean;
        
        public byte bafs_pos_ref
        {
            get
            { return _bafs_pos_ref; }
            set
            { CheckPropertyChanged("bafs_pos_ref", ref _bafs_pos_ref, ref value); }
        }
        public short bafs_lfd_nr
        {
            get
            { return _bafs_lfd_nr; }
            set
            { CheckPropertyChanged("bafs_lfd_nr", ref _bafs_lfd_nr, ref value); }
        }
        public byte bafs_key_aaus
        {
            get
            { return _bafs_key_aaus; }
            set
            { CheckPropertyChanged("bafs_key_aaus", ref _bafs_key_aaus, ref value); }
        }
        public int bafs_key_agru
        {
            get
            { return _bafs_key_agru; }
            set
            { CheckPropertyChanged("bafs_key_agru", ref _bafs_key_agru, ref value); }
        }
        public byte bafs_mandant
        {
            get
            { return _bafs_mandant; }
            set
            { CheckPropertyChanged("bafs_mandant", ref _bafs_mandant, ref value); }
        }
        public int bafs_bestnr
        {
            get
            { return _bafs_bestnr; }
            set
            { CheckPropertyChanged("bafs_bestnr", ref _bafs_bestnr, ref value); }
        }
        public byte bafs_fs_nr
        {
            get
            { return _bafs_fs_nr; }
            set
            { CheckPropertyChanged("bafs_fs_nr", ref _bafs_fs_nr, ref value); }
        }
        public string bafs_fs_name
        {
            get
            { return _bafs_fs_name; }
            set
            { CheckPropertyChanged("bafs_fs_name", ref _bafs_fs_name, ref value); }
        }
        public decimal? bafs_menge
        {
            get
            { return _bafs_menge; }
            set
            { CheckPropertyChanged("bafs_menge", ref _bafs_menge, ref value); }
        }
        public byte bafs_statusbest
        {
            get
            { return _bafs_statusbest; }
            set
            { CheckPropertyChanged("bafs_statusbest", ref _bafs_statusbest, ref value); }
        }
        public string bafs_ean
        {
            get
            { return _bafs_ean; }
            set
            { CheckPropertyChanged("bafs_ean", ref _bafs_ean, ref value); }
        }

        /// <summary>
        /// Static, so one BafsPruefung is created once for the class and serves every Bafs object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new BafsPruefung();

        public string Error
        {
          // Passes an empty column name where the indexer passes a property name; both calls use
          // the same checker and the same target object.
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
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
    }
}
