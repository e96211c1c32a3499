/*
 * Holds one record of blgm_ fields as a bindable object on AbbildungBasis. Each settable property
 * stores into its private backing field through CheckPropertyChanged, and Mandant only forwards to
 * blgm_mandant. The identity for the base class comes from _ErmittleID, built from the two key
 * fields, while Kennzeichen and Schluessel are fixed empty strings. Validation runs through
 * IDataErrorInfo: Error and the indexer both pass a column name and one shared BlgmPruefung
 * instance to the base class's ErmittleFehlermeldung.
 */
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Blgm : AbbildungBasis, System.ComponentModel.IDataErrorInfo
    {

        /// <summary>
        /// Static, so one BlgmPruefung instance serves every Blgm; Error and the indexer both pass
        /// it on.
        /// </summary>
        private static readonly IPruefung _Pruefung = new BlgmPruefung();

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
            get { return blgm_mkto_bez; }
        }

        [IgnoreDataMember]
        public override string Anzeigetext
        {
            get
            {
                // Joins the two values with one space, and string.Format writes null as empty.
                // Values A and B give "A B"; two nulls give a single space.
                return string.Format("{0} {1}", blgm_blga_blga, blgm_mkto_bez);
            }
        }


        public string blgm_mkto_bez
        {
            get { return _blgm_mkto_bez; }
            set { CheckPropertyChanged(() => blgm_mkto_bez, ref _blgm_mkto_bez, value); }
        }


        public string blgm_blga_blga
        {
            get { return _blgm_blga_blga; }
            set { CheckPropertyChanged(() => blgm_blga_blga, ref _blgm_blga_blga, value); }
        }

        /// <summary>
        /// Ermittelt eine ID
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            // The ID holds exactly two entries, blgm_key_blga and blgm_key_mkto, with their
            // current values. blgm_mandant and the text fields are not part of it, so records that
            // differ only there yield the same keys and values.
            return ErzeugeID("blgm_key_blga", blgm_key_blga, "blgm_key_mkto", blgm_key_mkto);
        }

        public byte Mandant
        {
            // Mandant keeps no field of its own: reads and writes go to blgm_mandant, so a write
            // here also passes through that property's CheckPropertyChanged call.
            get { return blgm_mandant; }
            set { blgm_mandant = value; }
        }

        public byte blgm_mandant
        {
            get { return _blgm_mandant; }
            set { CheckPropertyChanged(() => blgm_mandant, ref _blgm_mandant, value); }
        }

        public byte blgm_key_blga
        {
            get { return _blgm_key_blga; }
            set { CheckPropertyChanged(() => blgm_key_blga, ref _blgm_key_blga, value); }
        }

        public int blgm_key_mkto
        {
            get { return _blgm_key_mkto; }
            set { CheckPropertyChanged(() => blgm_key_mkto, ref _blgm_key_mkto, value); }
        }

        public string blgm_betreff
        {
            get { return _blgm_betreff; }
            set { CheckPropertyChanged(() => blgm_betreff, ref _blgm_betreff, value); }
        }

        public string blgm_kopfzeile
        {
            get { return _blgm_kopfzeile; }
            set { CheckPropertyChanged(() => blgm_kopfzeile, ref _blgm_kopfzeile, value); }
        }

        public string blgm_fusszeile
        {
            get { return _blgm_fusszeile; }
            set { CheckPropertyChanged(() => blgm_fusszeile, ref _blgm_fusszeile, value); }
        }

        public short blgm_editor
        {
            get { return _blgm_editor; }
            set { CheckPropertyChanged(() => blgm_editor, ref _blgm_editor, value); }
        }

        public System.DateTime blgm_editdat
        {
            get { return _blgm_editdat; }
            set { CheckPropertyChanged(() => blgm_editdat, ref _blgm_editdat, value); }
        }

        /// <summary>
        /// gibt fehler fuer das komplette Objekt zurueck bzw meldet keinen fehler
        /// </summary>
        public string Error
        {
            get
            {
                // string.Empty as column name is what separates the whole-object query from the
                // indexer's per-property one; both use the same BlgmPruefung rules.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <summary>
        /// gibt fehler fuer ein einzelnes Property im Backend zurueck bzw. meldet kein Fehler
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // columnName is passed unchanged, so a null from the caller reaches
                // ErmittleFehlermeldung as null, not as the empty string Error uses.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #region private members

        private string _blgm_mkto_bez;

        private string _blgm_blga_blga;

        private byte _blgm_mandant;

        private byte _blgm_key_blga;

        private int _blgm_key_mkto;

        private string _blgm_betreff;

        private string _blgm_kopfzeile;

        private string _blgm_fusszeile;

        private short _blgm_editor;

        private System.DateTime _blgm_editdat;

        #endregion




    }
}
