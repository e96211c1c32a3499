/*
 * Maps one row of the dlie table: client, job number, dlie_bkor_nummer and edit stamps. Setters
 * write through CheckPropertyChanged with the column name. Error and the indexer get their
 * messages from a DliePruefung instance shared by all objects. A row is identified by job number
 * and dlie_bkor_nummer only, and Kennzeichen, Schluessel and Bezeichnung return an empty string.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// .net-Klasse für die Tabelle:
    /// dlie
    /// </summary>

public class Dlie : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// A static checker shared by all Dlie objects and used by Error and the indexer.
        /// </summary>
        private static readonly IPruefung _Pruefung = new DliePruefung();

        #region .net-Properties

        private byte _dlie_mandant;
        private int _dlie_jobnr;
        private int _dlie_bkor_nummer;
        private short _dlie_editor;
        private System.DateTime _dlie_editdat;
        #endregion

        [IgnoreDataMember]
        public override System.IComparable Kennzeichen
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
        /// A two-part key; the client and the edit stamps are not included, so edits keep the same
        /// key.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("dlie_jobnr", dlie_jobnr, "dlie_bkor_nummer", dlie_bkor_nummer);
        }

        /// <summary>
        /// Alias for dlie_mandant; writes go through that property's setter.
        /// </summary>
        public byte Mandant
        {
            get { return dlie_mandant; }
            set { dlie_mandant = value; }
        }

        #region .net-Properties

        public byte dlie_mandant
        {
            get { return _dlie_mandant; }
            set { CheckPropertyChanged("dlie_mandant", ref _dlie_mandant, ref value); }
        }

        public int dlie_jobnr
        {
            get { return _dlie_jobnr; }
            set { CheckPropertyChanged("dlie_jobnr", ref _dlie_jobnr, ref value); }
        }

        public int dlie_bkor_nummer
        {
            get { return _dlie_bkor_nummer; }
            set { CheckPropertyChanged("dlie_bkor_nummer", ref _dlie_bkor_nummer, ref value); }
        }

        public short dlie_editor
        {
            get { return _dlie_editor; }
            set { CheckPropertyChanged("dlie_editor", ref _dlie_editor, ref value); }
        }

        public System.DateTime dlie_editdat
        {
            get { return _dlie_editdat; }
            set { CheckPropertyChanged("dlie_editdat", ref _dlie_editdat, ref value); }
        }
        #endregion

        #region IDataErrorInfo-Properties

        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Returns the message for one column; the column name goes unchanged to
        /// ErmittleFehlermeldung.
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
        #endregion
    }
}
