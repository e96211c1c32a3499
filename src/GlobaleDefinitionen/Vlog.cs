/*
 * Maps a record of vlog_-named columns onto properties. Each vlog_ property stores into its
 * backing field through CheckPropertyChanged and passes its own column name. The ID for the base
 * class is built from vlog_id alone. Kennzeichen, Schluessel and Bezeichnung are empty and
 * excluded from serialization. Validation runs through IDataErrorInfo: Error and the per-column
 * indexer both call ErmittleFehlermeldung with the one static VlogPruefung instance, which every
 * Vlog shares.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Repräsentiert eine Variationsposition.
    /// </summary>
    public class Vlog : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Prüfung für Fehlermeldungen zurückliefern.
        /// </summary>
        private static readonly IPruefung _Pruefung = new VlogPruefung();

        /// <summary>
        /// Marked IgnoreDataMember, so these constant empty values are never written. The record's
        /// identity comes from vlog_id in _ErmittleID instead.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return string.Empty; } }
        [IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }
        /// <summary>
        /// Passes an anonymous object whose single member takes both the name and the value of
        /// vlog_id, so the name vlog_id travels to ErzeugeID together with the number.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(new { vlog_id });
        }

        private int _vlog_id;
        private byte _vlog_mandant;
        private byte _vlog_pos_ref;
        private int _vlog_key_fili;
        /// <summary>
        /// The nullable keys start as null and can be set back to null through their setters. Code
        /// that reads them has to handle the missing case.
        /// </summary>
        private Int32? _vlog_bpag_bestnr;
        private Int16? _vlog_bpag_lfd_nr;
        private Byte? _vlog_bpag_key_aaus;
        private Int32? _vlog_bpag_key_agru;
        private Int32? _vlog_key_wpag;
        private Int32? _vlog_bpag_key_vert_alt;
        private Int32? _vlog_bpag_key_vert_neu;
        private Int32? _vlog_wpag_key_vert_alt;
        private Int32? _vlog_wpag_key_vert_neu;
        private Int32 _vlog_editor;
        private DateTime _vlog_editdat;


        /// <summary>
        /// Alias for vlog_mandant: a write goes through that property's setter, so it takes the
        /// same CheckPropertyChanged path under the name vlog_mandant and not under Mandant.
        /// </summary>
        public byte Mandant
        {
            get { return vlog_mandant; }
            set { vlog_mandant = value; }
        }

        public int vlog_id {
            get { return _vlog_id; }
            set { CheckPropertyChanged("vlog_id", ref _vlog_id, ref value); }
        }
        public byte vlog_mandant {
            get { return _vlog_mandant; }
            set { CheckPropertyChanged("vlog_mandant", ref _vlog_mandant, ref value); }
        }
        public byte vlog_pos_ref {
            get { return _vlog_pos_ref; }
            set { CheckPropertyChanged("vlog_pos_ref", ref _vlog_pos_ref, ref value); }
        }
        public int vlog_key_fili {
            get { return _vlog_key_fili; }
            set { CheckPropertyChanged("vlog_key_fili", ref _vlog_key_fili, ref value); }
        }
        public Int32? vlog_bpag_bestnr {
            get { return _vlog_bpag_bestnr; }
            set { CheckPropertyChanged("vlog_bpag_bestnr", ref _vlog_bpag_bestnr, ref value); }
        }
        public Int16? vlog_bpag_lfd_nr {
            get { return _vlog_bpag_lfd_nr; }
            set { CheckPropertyChanged("vlog_bpag_lfd_nr", ref _vlog_bpag_lfd_nr, ref value); }
        }
        public Byte? vlog_bpag_key_aaus {
            get { return _vlog_bpag_key_aaus; }
            set { CheckPropertyChanged("vlog_bpag_key_aaus", ref _vlog_bpag_key_aaus, ref value); }
        }
        public Int32? vlog_bpag_key_agru {
            get { return _vlog_bpag_key_agru; }
            set { CheckPropertyChanged("vlog_bpag_key_agru", ref _vlog_bpag_key_agru, ref value); }
        }
        public Int32? vlog_key_wpag {
            get { return _vlog_key_wpag; }
            set { CheckPropertyChanged("vlog_key_wpag", ref _vlog_key_wpag, ref value); }
        }
        public Int32? vlog_bpag_key_vert_alt {
            get { return _vlog_bpag_key_vert_alt; }
            set { CheckPropertyChanged("vlog_bpag_key_vert_alt", ref _vlog_bpag_key_vert_alt, ref value); }
        }
        public Int32? vlog_bpag_key_vert_neu {
            get { return _vlog_bpag_key_vert_neu; }
            set { CheckPropertyChanged("vlog_bpag_key_vert_neu", ref _vlog_bpag_key_vert_neu, ref value); }
        }
        public Int32? vlog_wpag_key_vert_alt {
            get { return _vlog_wpag_key_vert_alt; }
            set { CheckPropertyChanged("vlog_wpag_key_vert_alt", ref _vlog_wpag_key_vert_alt, ref value); }
        }
        public Int32? vlog_wpag_key_vert_neu {
            get { return _vlog_wpag_key_vert_neu; }
            set { CheckPropertyChanged("vlog_wpag_key_vert_neu", ref _vlog_wpag_key_vert_neu, ref value); }
        }
        public Int32 vlog_editor {
            get { return _vlog_editor; }
            set { CheckPropertyChanged("vlog_editor", ref _vlog_editor, ref value); }
        }
        public DateTime vlog_editdat {
            get { return _vlog_editdat; }
            set { CheckPropertyChanged("vlog_editdat", ref _vlog_editdat, ref value); }
        }

        /// <summary>
        /// Passes an empty column name where the indexer passes the bound column's name. Both use
        /// the static _Pruefung, so one checker serves every Vlog instance.
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// Data binding calls this through IDataErrorInfo for each bound column. The returned text
        /// comes from ErmittleFehlermeldung for that column name and the current instance.
        /// </summary>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this); 
    }
}
