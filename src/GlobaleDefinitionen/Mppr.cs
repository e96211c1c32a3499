using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse zum Übertragen der Marktplatzattribute die dem Artikel im Preismodul zugewiesen werden können
    /// </summary>
    public class Mppr : AbbildungBasis, IAbbildung, INotifyPropertyChanged, IDataErrorInfo
    {
        #region feste, private Felder
        /// <summary>
        /// One validator instance is shared by all Mppr objects, so it must not keep any state for
        /// a single entry.
        /// </summary>
        private static readonly IPruefung _Pruefung = new MpprPruefung();
        /// <summary>
        /// All values are written through CheckPropertyChanged. Dates and editors are nullable
        /// wherever the entry may lack them, for example a mppr_bis of null.
        /// </summary>
        private byte _mppr_mandant;
        private int _mppr_key_mppr;
        private int _mppr_key_agru;
        private byte _mppr_key_aaus;
        private int _mppr_key_mapl;
        private DateTime _mppr_ab;
        private DateTime? _mppr_bis;
        private int _mppr_key_mpak;
        private decimal _mppr_vk_preis;
        private short _mppr_editor;
        private DateTime _mppr_editdat;
        private short? _mppr_anlageeditor;
        private DateTime? _mppr_anlagedatum;
        private DateTime? _mppr_deldat;
        private short? _mppr_deleditor;
        #endregion

        #region Identifizierung

        /// <summary>
        /// mache ich nicht
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Returns empty identity values. Identification goes only through _ErmittleID.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// mache ich nicht
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// mache ich nicht
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// An entry is identified by the pair of its own key and its marketplace-attribute key.
        /// Article, marketplace and validity dates do not affect identity.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(new object[]
            {
                "mppr_key_mppr", mppr_key_mppr,
                "mppr_key_mpak", mppr_key_mpak,
            });
        }
        #endregion

        /// <summary>
        /// Der Mandant
        /// </summary>
        public byte Mandant { get { return mppr_mandant; } set { mppr_mandant = value; } }


        /// <summary>
        /// Der Schlüssel des Mandanten bei dem die Marktplatzartribute abgeholt wurden
        /// </summary>
        public byte mppr_mandant
        {
            // The Mandant property above only forwards to this one. Notifications are therefore
            // always raised as "mppr_mandant", even when Mandant is set.
            get { return _mppr_mandant; }
            set { CheckPropertyChanged("mppr_mandant", ref _mppr_mandant, ref value); }
        }

        /// <summary>
        /// Der Schlüssel des Attributes im Preismodul
        /// </summary>
        public int mppr_key_mppr
        {
            get { return _mppr_key_mppr; }
            set { CheckPropertyChanged("mppr_key_mppr", ref _mppr_key_mppr, ref value); }
        }

        /// <summary>
        /// Der Schlüssel des Artikel bezogen auf Artikel-Größe
        /// </summary>
        public int mppr_key_agru
        {
            get { return _mppr_key_agru; }
            set { CheckPropertyChanged("mppr_key_agru", ref _mppr_key_agru, ref value); }
        }

        /// <summary>
        /// Der Schlüssel des Artikelbildes
        /// </summary>
        public byte mppr_key_aaus
        {
            get { return _mppr_key_aaus; }
            set { CheckPropertyChanged("mppr_key_aaus", ref _mppr_key_aaus, ref value); }
        }

        /// <summary>
        /// Der Schlüssel des Marktplatzes
        /// </summary>
        public int mppr_key_mapl
        {
            get { return _mppr_key_mapl; }
            set { CheckPropertyChanged("mppr_key_mapl", ref _mppr_key_mapl, ref value); }
        }

        /// <summary>
        /// Gültig Ab
        /// </summary>
        public DateTime mppr_ab
        {
            get { return _mppr_ab; }
            set { CheckPropertyChanged("mppr_ab", ref _mppr_ab, ref value); }
        }

        /// <summary>
        /// Gültig Bis
        /// </summary>
        public DateTime? mppr_bis
        {
            // Null means the entry has no end date. mppr_ab has no such option because it is a
            // non-nullable DateTime.
            get { return _mppr_bis; }
            set { CheckPropertyChanged("mppr_bis", ref _mppr_bis, ref value); }
        }

        /// <summary>
        /// Der Schlüssel des Markplatzattributes
        /// </summary>
        public int mppr_key_mpak
        {
            get { return _mppr_key_mpak; }
            set { CheckPropertyChanged("mppr_key_mpak", ref _mppr_key_mpak, ref value); }
        }

        /// <summary>
        /// Der neue VK-Preis
        /// </summary>
        public decimal mppr_vk_preis
        {
            get { return _mppr_vk_preis; }
            set { CheckPropertyChanged("mppr_vk_preis", ref _mppr_vk_preis, ref value); }
        }

        /// <summary>
        /// Der letzte Bearbeiter der Daten bei dem das Marktplatzattribut abgeholt wurde
        /// </summary>
        public short mppr_editor
        {
            get { return _mppr_editor; }
            set { CheckPropertyChanged("mppr_editor", ref _mppr_editor, ref value); }
        }

        /// <summary>
        /// Letztes Bearbeitungsdatum
        /// </summary>
        public DateTime mppr_editdat
        {
            get { return _mppr_editdat; }
            set { CheckPropertyChanged("mppr_editdat", ref _mppr_editdat, ref value); }
        }

        /// <summary>
        /// Der erste Bearbeiter bei dem das Marktplatzattribut abgeholt wurde
        /// </summary>
        public short? mppr_anlageeditor
        {
            get { return _mppr_anlageeditor; }
            set { CheckPropertyChanged("mppr_anlageeditor", ref _mppr_anlageeditor, ref value); }
        }

        /// <summary>
        /// Anlagedatum bei dem das Marktplatzattribut erstellt wurde
        /// </summary>
        public DateTime? mppr_anlagedatum
        {
            get { return _mppr_anlagedatum; }
            set { CheckPropertyChanged("mppr_anlagedatum", ref _mppr_anlagedatum, ref value); }
        }

        /// <summary>
        /// Datum des Löschens
        /// </summary>
        public DateTime? mppr_deldat
        {
            get { return _mppr_deldat; }
            set { CheckPropertyChanged("mppr_deldat", ref _mppr_deldat, ref value); }
        }

        /// <summary>
        /// Der Arbeiter der das löschen durchgeführt hat
        /// </summary>
        public short? mppr_deleditor
        {
            get { return _mppr_deleditor; }
            set { CheckPropertyChanged("mppr_deleditor", ref _mppr_deleditor, ref value); }
        }

        #region Interface IDataErrorInfo

        /// <summary>
        /// Die aufgetretenen Fehlermeldungen
        /// </summary>
        public string Error
        {
            get
            {
                // Passing an empty column name asks the shared validator for the messages of the
                // whole object, not of a single column.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <summary>
        /// Die Validatoren für mppr
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public string this[string columnName]
        {
            get
            {
                // The result is computed on every read, so it always reflects the current values
                // and nothing is cached between checks.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
        #endregion
    }
}
