/*
 * Represents one position record whose properties mirror awal_ columns: receipt, till, branch,
 * staff, customer and article references, quantity and open quantity, target and current price,
 * discount, issue and return dates, an open flag, reminder and order numbers, and edit stamps.
 * Every column setter passes through CheckPropertyChanged from AbbildungBasis, and Mandant is a
 * second name for awal_mandant. The identity handed to the base class is built from six of the
 * columns. AktualisiereZuletztgeaendert stamps the edit time and editor, and IDataErrorInfo
 * validation goes through one shared AwalPruefung instance.
 */
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace GlobaleDefinitionen
{
    public class Awal : AbbildungBasis, IDataErrorInfo
    {
        /// <summary>
        /// Only the nullable fields (awal_key_aaus, awal_pos_ref, awal_rabatt_bet, awal_offen,
        /// awal_bestnr, awal_best_lfd_nr, awal_bebw_nummer and awal_key_blgk) can hold no value.
        /// All others fall back to their type default: 0, null for strings, or DateTime.MinValue.
        /// </summary>
        private int _awal_posnr;
        private int _awal_bonpos;
        private int _awal_bonnr;
        private int _awal_key_kast;
        private byte _awal_kasse;
        private byte _awal_mandant;
        private int _awal_key_fili;
        private int _awal_posart;
        private int _awal_key_pers;
        private int _awal_key_kund;
        private int _awal_key_agru;
        private byte? _awal_key_aaus;
        private byte? _awal_pos_ref;
        private string _awal_groesse;
        private string _awal_anr;
        private int _awal_menge;
        private decimal _awal_vk_soll;
        private decimal _awal_vk_akt;
        private string _awal_rabatt;
        private decimal? _awal_rabatt_bet;
        private string _awal_redgru;
        private DateTime _awal_ausgabe_datum;
        private DateTime _awal_rueckgabe_datum;
        private bool? _awal_offen;
        private string _awal_mahnungsnr;
        private short _awal_editor;
        private DateTime _awal_editdat;
        private int _awal_menge_offen;
        private int? _awal_bestnr;
        private short? _awal_best_lfd_nr;
        private int? _awal_bebw_nummer;
        private int? _awal_key_blgk;
        private string _awal_belegnummer;

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung are constants that all return an empty string,
        /// whatever the record holds. IgnoreDataMember keeps them out of data-contract
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Sets awal_editdat to the local time of the call before reading serverParameter.Editor.
        /// With a null serverParameter, that read throws after awal_editdat has already changed, so
        /// the editor keeps its old value. Both assignments go through the property setters and so
        /// through CheckPropertyChanged.
        /// </summary>
        public override void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
            awal_editdat = DateTime.Now;
            awal_editor = serverParameter.Editor;
        }

        /// <summary>
        /// Passes six name and value pairs to ErzeugeID in the order posnr, bonpos, bonnr,
        /// key_kast, kasse, key_fili. Example: posnr 1, bonpos 2, bonnr 100, key_kast 3, kasse 1
        /// and key_fili 7 are passed as exactly those six values under their column names.
        /// awal_mandant is not among them, so two records that differ only in client yield
        /// identical pairs.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("awal_posnr", awal_posnr, "awal_bonpos", awal_bonpos, "awal_bonnr", awal_bonnr, "awal_key_kast", awal_key_kast, "awal_kasse",awal_kasse,"awal_key_fili",awal_key_fili);
        }
        /// <summary>
        /// Mandant reads and writes through the awal_mandant property, so a change under either
        /// name goes through the same CheckPropertyChanged call with the name awal_mandant.
        /// </summary>
        public byte Mandant { get { return awal_mandant; } set { awal_mandant = value; } }
        public int awal_posnr { get { return _awal_posnr; } set { CheckPropertyChanged("awal_posnr", ref _awal_posnr, ref value); } }
        public int awal_bonpos { get { return _awal_bonpos; } set { CheckPropertyChanged("awal_bonpos", ref _awal_bonpos, ref value); } }
        public int awal_bonnr { get { return _awal_bonnr; } set { CheckPropertyChanged("awal_bonnr", ref _awal_bonnr, ref value); } }
        public int awal_key_kast { get { return _awal_key_kast; } set { CheckPropertyChanged("awal_key_kast", ref _awal_key_kast, ref value); } }
        public byte awal_kasse { get { return _awal_kasse; } set { CheckPropertyChanged("awal_kasse", ref _awal_kasse, ref value); } }
        public byte awal_mandant { get { return _awal_mandant; } set { CheckPropertyChanged("awal_mandant", ref _awal_mandant, ref value); } }
        public int awal_key_fili { get { return _awal_key_fili; } set { CheckPropertyChanged("awal_key_fili", ref _awal_key_fili, ref value); } }
        public int awal_posart { get { return _awal_posart; } set { CheckPropertyChanged("awal_posart", ref _awal_posart, ref value); } }
        public int awal_key_pers { get { return _awal_key_pers; } set { CheckPropertyChanged("awal_key_pers", ref _awal_key_pers, ref value); } }
        public int awal_key_kund { get { return _awal_key_kund; } set { CheckPropertyChanged("awal_key_kund", ref _awal_key_kund, ref value); } }
        public int awal_key_agru { get { return _awal_key_agru; } set { CheckPropertyChanged("awal_key_agru", ref _awal_key_agru, ref value); } }
        public byte? awal_key_aaus { get { return _awal_key_aaus; } set { CheckPropertyChanged("awal_key_aaus", ref _awal_key_aaus, ref value); } }
        public byte? awal_pos_ref { get { return _awal_pos_ref; } set { CheckPropertyChanged("awal_pos_ref", ref _awal_pos_ref, ref value); } }
        public string awal_groesse { get { return _awal_groesse; } set { CheckPropertyChanged("awal_groesse", ref _awal_groesse, ref value); } }
        public string awal_anr { get { return _awal_anr; } set { CheckPropertyChanged("awal_anr", ref _awal_anr, ref value); } }
        public int awal_menge { get { return _awal_menge; } set { CheckPropertyChanged("awal_menge", ref _awal_menge, ref value); } }
        public decimal awal_vk_soll { get { return _awal_vk_soll; } set { CheckPropertyChanged("awal_vk_soll", ref _awal_vk_soll, ref value); } }
        public decimal awal_vk_akt { get { return _awal_vk_akt; } set { CheckPropertyChanged("awal_vk_akt", ref _awal_vk_akt, ref value); } }
        public string awal_rabatt { get { return _awal_rabatt; } set { CheckPropertyChanged("awal_rabatt", ref _awal_rabatt, ref value); } }
        public decimal? awal_rabatt_bet { get { return _awal_rabatt_bet; } set { CheckPropertyChanged("awal_rabatt_bet", ref _awal_rabatt_bet, ref value); } }
        public string awal_redgru { get { return _awal_redgru; } set { CheckPropertyChanged("awal_redgru", ref _awal_redgru, ref value); } }
        public DateTime awal_ausgabe_datum { get { return _awal_ausgabe_datum; } set { CheckPropertyChanged("awal_ausgabe_datum", ref _awal_ausgabe_datum, ref value); } }
        public DateTime awal_rueckgabe_datum { get { return _awal_rueckgabe_datum; } set { CheckPropertyChanged("awal_rueckgabe_datum", ref _awal_rueckgabe_datum, ref value); } }
        public bool? awal_offen { get { return _awal_offen; } set { CheckPropertyChanged("awal_offen", ref _awal_offen, ref value); } }
        public string awal_mahnungsnr { get { return _awal_mahnungsnr; } set { CheckPropertyChanged("awal_mahnungsnr", ref _awal_mahnungsnr, ref value); } }
        /// <summary>
        /// awal_editor is a short, so the Editor value assigned in AktualisiereZuletztgeaendert
        /// must convert implicitly to that type.
        /// </summary>
        public short awal_editor { get { return _awal_editor; } set { CheckPropertyChanged("awal_editor", ref _awal_editor, ref value); } }
        public DateTime awal_editdat { get { return _awal_editdat; } set { CheckPropertyChanged("awal_editdat", ref _awal_editdat, ref value); } }
        public int awal_menge_offen { get { return _awal_menge_offen; } set { CheckPropertyChanged("awal_menge_offen", ref _awal_menge_offen, ref value); } }
        public int? awal_bestnr { get { return _awal_bestnr; } set { CheckPropertyChanged("awal_bestnr", ref _awal_bestnr, ref value); } }
        public short? awal_best_lfd_nr { get { return _awal_best_lfd_nr; } set { CheckPropertyChanged("awal_best_lfd_nr", ref _awal_best_lfd_nr, ref value); } }
        public int? awal_bebw_nummer { get { return _awal_bebw_nummer; } set { CheckPropertyChanged("awal_bebw_nummer", ref _awal_bebw_nummer, ref value); } }
        public int? awal_key_blgk { get { return _awal_key_blgk; } set { CheckPropertyChanged("awal_key_blgk", ref _awal_key_blgk, ref value); } }
        public string awal_belegnummer { get { return _awal_belegnummer; } set { CheckPropertyChanged("awal_belegnummer", ref _awal_belegnummer, ref value); } }


        #region Validierung
        /// <summary>
        /// One AwalPruefung instance is created when the type is initialised and is shared by every
        /// Awal. Since it is passed to ErmittleFehlermeldung together with each record, it must not
        /// keep state tied to a single record.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AwalPruefung();

        /// <summary>
        /// Error requests the message for the whole record by passing an empty column name, while
        /// the indexer passes the bound column name. Both use the same checker and the same record,
        /// so only the name differs between the two calls.
        /// </summary>
        public string Error { get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion

    }
}
