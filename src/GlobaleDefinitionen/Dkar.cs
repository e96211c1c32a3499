/*
 * Maps one row of the dkar table: client, job number, article and variant keys, a nullable byte
 * array column and edit stamps. Each setter hands the column name, the backing field and the new
 * value to CheckPropertyChanged. Validation text comes from ErmittleFehlermeldung, using one
 * DkarPruefung shared by all instances. _ErmittleID identifies a row by job number, variant and
 * article, without the client number. Kennzeichen, Schluessel and Bezeichnung are empty for every
 * instance.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// .net-Klasse für die Tabelle:
    /// dkar
    /// </summary>

public class Dkar : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Static, so one checker is shared by all Dkar objects.
        /// </summary>
        private static readonly IPruefung _Pruefung = new DkarPruefung();

        #region .net-Properties

        private int _dkar_jobnr;
        private byte _dkar_key_aaus;
        private byte _dkar_mandant;
        private int _dkar_key_agru;
        private byte?[] _dkar_bild;
        private short _dkar_editor;
        private System.DateTime _dkar_editdat;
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
        /// Builds a key of three name/value pairs, in the order job number, variant, article.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("dkar_jobnr", dkar_jobnr, "dkar_key_aaus", dkar_key_aaus, "dkar_key_agru",
                dkar_key_agru);
        }

        /// <summary>
        /// Alias for dkar_mandant, so writes reach CheckPropertyChanged under that column name.
        /// </summary>
        public byte Mandant
        {
            get { return dkar_mandant; }
            set { dkar_mandant = value; }
        }

        #region .net-Properties

        public int dkar_jobnr
        {
            get { return _dkar_jobnr; }
            set { CheckPropertyChanged("dkar_jobnr", ref _dkar_jobnr, ref value); }
        }

        public byte dkar_key_aaus
        {
            get { return _dkar_key_aaus; }
            set { CheckPropertyChanged("dkar_key_aaus", ref _dkar_key_aaus, ref value); }
        }

        public byte dkar_mandant
        {
            get { return _dkar_mandant; }
            set { CheckPropertyChanged("dkar_mandant", ref _dkar_mandant, ref value); }
        }

        public int dkar_key_agru
        {
            get { return _dkar_key_agru; }
            set { CheckPropertyChanged("dkar_key_agru", ref _dkar_key_agru, ref value); }
        }

        /// <summary>
        /// The getter hands out the stored array itself, so changing its elements bypasses
        /// CheckPropertyChanged.
        /// </summary>
        public byte?[] dkar_bild
        {
            get { return _dkar_bild; }
            set { CheckPropertyChanged("dkar_bild", ref _dkar_bild, ref value); }
        }

        public short dkar_editor
        {
            get { return _dkar_editor; }
            set { CheckPropertyChanged("dkar_editor", ref _dkar_editor, ref value); }
        }

        public System.DateTime dkar_editdat
        {
            get { return _dkar_editdat; }
            set { CheckPropertyChanged("dkar_editdat", ref _dkar_editdat, ref value); }
        }
        #endregion

        #region IDataErrorInfo-Properties

        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Returns the message for one column from DkarPruefung; an empty name, as used by Error,
        /// asks about the whole record.
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
        #endregion
    }
}
