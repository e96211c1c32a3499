/*
 * Holds one record's counts, stock quantity and values, file name, key and edit stamp as
 * properties, together with value equality and per-column validation. Each public setter hands its
 * backing field, the new value and the property name to the inherited CheckPropertyChanged, and no
 * setter writes a field directly. Equals and GetHashCode both read the same 25 backing fields, so
 * two instances are equal only when every counter, value, file name, edit stamp and key matches.
 * Validation for IDataErrorInfo goes to ErmittleFehlermeldung with one shared BrikPruefung
 * instance and the object itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.Tools;
using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// CheckPropertyChanged, ErzeugeID and ErmittleFehlermeldung are not defined here and are
    /// inherited through AbbildungBasis; IDataErrorInfo is met by the Error property and the string
    /// indexer at the end of the class.
    /// </summary>
    public class Brik : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Compares all 25 backing fields of both instances. other must not be null, which
        /// Equals(object) checks before the cast. Decimal fields compare by numeric value, so 1.0m
        /// equals 1.00m, and the file name compares ordinally, with null equal only to null.
        /// </summary>
        protected bool Equals(Brik other)
        {
            return _brik_anzahl_artikel == other._brik_anzahl_artikel
                   && _brik_anzahl_artikel_plus_groesse == other._brik_anzahl_artikel_plus_groesse
                   && _brik_anzahl_bilder == other._brik_anzahl_bilder
                   && _brik_anzahl_datensaetze == other._brik_anzahl_datensaetze
                   && _brik_anzahl_fehlerhafte_gtins == other._brik_anzahl_fehlerhafte_gtins
                   && _brik_anzahl_fehlerhafte_positionen == other._brik_anzahl_fehlerhafte_positionen
                   && _brik_anzahl_hersteller == other._brik_anzahl_hersteller
                   && _brik_anzahl_ohne_ek_brutto == other._brik_anzahl_ohne_ek_brutto
                   && _brik_anzahl_ohne_groesse == other._brik_anzahl_ohne_groesse
                   && _brik_anzahl_ohne_hersteller == other._brik_anzahl_ohne_hersteller
                   && _brik_anzahl_ohne_saison == other._brik_anzahl_ohne_saison
                   && _brik_anzahl_ohne_vk_soll == other._brik_anzahl_ohne_vk_soll
                   && _brik_anzahl_ohne_wg == other._brik_anzahl_ohne_wg
                   && _brik_bestand_ek_brutto_wert == other._brik_bestand_ek_brutto_wert
                   && _brik_bestand_ek_netto_wert == other._brik_bestand_ek_netto_wert
                   && _brik_bestand_menge == other._brik_bestand_menge
                   && _brik_bestand_vk_redu_wert == other._brik_bestand_vk_redu_wert
                   && _brik_bestand_vk_soll_wert == other._brik_bestand_vk_soll_wert
                   && string.Equals(_brik_dateiname, other._brik_dateiname)
                   && _brik_editdat.Equals(other._brik_editdat)
                   && _brik_editor == other._brik_editor
                   && _brik_importstatus == other._brik_importstatus
                   && _brik_key_brik == other._brik_key_brik
                   && _brik_mandant == other._brik_mandant
                   && _brik_anzahl_bereits_erstellte_artikel == other.brik_anzahl_bereits_erstellte_artikel;
        }

        /// <summary>
        /// Requires the exact same runtime type, so a subclass instance never equals a Brik even
        /// when all fields match; the two ReferenceEquals checks settle null and identity before
        /// the field-by-field comparison.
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
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Brik)obj);
        }

        /// <summary>
        /// Folds the same 25 fields into one int by multiplying the running value by 397 and
        /// XOR-ing the next field, so equal objects get equal hashes. Example: brik_anzahl_artikel
        /// 2 and brik_anzahl_artikel_plus_groesse 5 give 2 * 397 = 794, then 794 ^ 5 = 799. Every
        /// field is settable, so the hash changes whenever a property changes, and an instance must
        /// not be changed while it sits in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = _brik_anzahl_artikel;
            hashCode = (hashCode * 397) ^ _brik_anzahl_artikel_plus_groesse;
            hashCode = (hashCode * 397) ^ _brik_anzahl_bilder;
            hashCode = (hashCode * 397) ^ _brik_anzahl_datensaetze;
            hashCode = (hashCode * 397) ^ _brik_anzahl_fehlerhafte_gtins;
            hashCode = (hashCode * 397) ^ _brik_anzahl_fehlerhafte_positionen;
            hashCode = (hashCode * 397) ^ _brik_anzahl_hersteller;
            hashCode = (hashCode * 397) ^ _brik_anzahl_ohne_ek_brutto;
            hashCode = (hashCode * 397) ^ _brik_anzahl_ohne_groesse;
            hashCode = (hashCode * 397) ^ _brik_anzahl_ohne_hersteller;
            hashCode = (hashCode * 397) ^ _brik_anzahl_ohne_saison;
            hashCode = (hashCode * 397) ^ _brik_anzahl_ohne_vk_soll;
            hashCode = (hashCode * 397) ^ _brik_anzahl_ohne_wg;

            // Decimal and DateTime fields use their own GetHashCode, which gives equal hashes for
            // values that compare equal, such as 1.0m and 1.00m.
            hashCode = (hashCode * 397) ^ _brik_bestand_ek_brutto_wert.GetHashCode();
            hashCode = (hashCode * 397) ^ _brik_bestand_ek_netto_wert.GetHashCode();
            hashCode = (hashCode * 397) ^ _brik_bestand_menge;
            hashCode = (hashCode * 397) ^ _brik_bestand_vk_redu_wert.GetHashCode();
            hashCode = (hashCode * 397) ^ _brik_bestand_vk_soll_wert.GetHashCode();
            // A null file name contributes 0, which matches string.Equals treating two nulls as
            // equal.
            hashCode = (hashCode * 397) ^ (_brik_dateiname != null ? _brik_dateiname.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _brik_editdat.GetHashCode();
            hashCode = (hashCode * 397) ^ _brik_editor;
            hashCode = (hashCode * 397) ^ _brik_importstatus.GetHashCode();
            hashCode = (hashCode * 397) ^ _brik_key_brik;
            hashCode = (hashCode * 397) ^ _brik_mandant.GetHashCode();
            hashCode = (hashCode * 397) ^ _brik_anzahl_bereits_erstellte_artikel;
            return hashCode;
        }

        /// <summary>
        /// Static, so every Brik is checked by the same BrikPruefung instance, and the object to
        /// check is passed in on each call.
        /// </summary>
        private static readonly IPruefung _Pruefung = new BrikPruefung();

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung all return an empty string, so they hold the
        /// same value on every Brik and cannot tell instances apart. IgnoreDataMember keeps them
        /// out of data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        /// <summary>
        /// Builds the identifying dictionary from one entry, brik_key_brik, holding the current
        /// key. Identity here rests on the key alone, while Equals compares every field.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
            => ErzeugeID(
                "brik_key_brik", brik_key_brik);

        #region Properties

        /// <summary>
        /// Alias for brik_mandant. Writes go through that property's setter, so the name passed to
        /// CheckPropertyChanged is brik_mandant, not Mandant.
        /// </summary>
        public byte Mandant
        {
            get { return brik_mandant; }
            set { brik_mandant = value; }
        }

        private byte _brik_mandant;

        /// <summary>
        /// Like every property below, the setter passes a string literal equal to the property
        /// name, and that literal must be kept in step when the property is renamed.
        /// </summary>
        public byte brik_mandant
        {
            get { return _brik_mandant; }
            // Both the field and the new value are passed by ref, so CheckPropertyChanged can
            // write the field and can also change the incoming value.
            set { CheckPropertyChanged("brik_mandant", ref _brik_mandant, ref value); }
        }

        private int _brik_key_brik;

        public int brik_key_brik
        {
            get { return _brik_key_brik; }
            set { CheckPropertyChanged("brik_key_brik", ref _brik_key_brik, ref value); }
        }

        private byte _brik_importstatus;

        public byte brik_importstatus
        {
            get { return _brik_importstatus; }
            set { CheckPropertyChanged("brik_importstatus", ref _brik_importstatus, ref value); }
        }

        private string _brik_dateiname;

        /// <summary>
        /// StringLaenge(50) only attaches the length 50 as metadata, and the setter does no length
        /// check of its own.
        /// </summary>
        [StringLaenge(50)]
        public string brik_dateiname
        {
            get { return _brik_dateiname; }
            set { CheckPropertyChanged("brik_dateiname", ref _brik_dateiname, ref value); }
        }

        private int _brik_anzahl_datensaetze;

        public int brik_anzahl_datensaetze
        {
            get { return _brik_anzahl_datensaetze; }
            set { CheckPropertyChanged("brik_anzahl_datensaetze", ref _brik_anzahl_datensaetze, ref value); }
        }

        private int _brik_anzahl_artikel;

        public int brik_anzahl_artikel
        {
            get { return _brik_anzahl_artikel; }
            set { CheckPropertyChanged("brik_anzahl_artikel", ref _brik_anzahl_artikel, ref value); }
        }

        private int _brik_anzahl_artikel_plus_groesse;

        public int brik_anzahl_artikel_plus_groesse
        {
            get { return _brik_anzahl_artikel_plus_groesse; }
            set
            {
                CheckPropertyChanged("brik_anzahl_artikel_plus_groesse", ref _brik_anzahl_artikel_plus_groesse,
                    ref value);
            }
        }

        private int _brik_bestand_menge;

        public int brik_bestand_menge
        {
            get { return _brik_bestand_menge; }
            set { CheckPropertyChanged("brik_bestand_menge", ref _brik_bestand_menge, ref value); }
        }

        private decimal _brik_bestand_ek_brutto_wert;

        public decimal brik_bestand_ek_brutto_wert
        {
            get { return _brik_bestand_ek_brutto_wert; }
            set { CheckPropertyChanged("brik_bestand_ek_brutto_wert", ref _brik_bestand_ek_brutto_wert, ref value); }
        }

        private decimal _brik_bestand_ek_netto_wert;

        public decimal brik_bestand_ek_netto_wert
        {
            get { return _brik_bestand_ek_netto_wert; }
            set { CheckPropertyChanged("brik_bestand_ek_netto_wert", ref _brik_bestand_ek_netto_wert, ref value); }
        }

        private decimal _brik_bestand_vk_soll_wert;

        public decimal brik_bestand_vk_soll_wert
        {
            get { return _brik_bestand_vk_soll_wert; }
            set { CheckPropertyChanged("brik_bestand_vk_soll_wert", ref _brik_bestand_vk_soll_wert, ref value); }
        }

        private decimal _brik_bestand_vk_redu_wert;

        public decimal brik_bestand_vk_redu_wert
        {
            get { return _brik_bestand_vk_redu_wert; }
            set { CheckPropertyChanged("brik_bestand_vk_redu_wert", ref _brik_bestand_vk_redu_wert, ref value); }
        }

        private int _brik_anzahl_hersteller;

        public int brik_anzahl_hersteller
        {
            get { return _brik_anzahl_hersteller; }
            set { CheckPropertyChanged("brik_anzahl_hersteller", ref _brik_anzahl_hersteller, ref value); }
        }

        private int _brik_anzahl_bilder;

        public int brik_anzahl_bilder
        {
            get { return _brik_anzahl_bilder; }
            set { CheckPropertyChanged("brik_anzahl_bilder", ref _brik_anzahl_bilder, ref value); }
        }

        private int _brik_anzahl_fehlerhafte_positionen;

        public int brik_anzahl_fehlerhafte_positionen
        {
            get { return _brik_anzahl_fehlerhafte_positionen; }
            set
            {
                CheckPropertyChanged("brik_anzahl_fehlerhafte_positionen", ref _brik_anzahl_fehlerhafte_positionen,
                    ref value);
            }
        }

        private int _brik_anzahl_ohne_ek_brutto;

        public int brik_anzahl_ohne_ek_brutto
        {
            get { return _brik_anzahl_ohne_ek_brutto; }
            set { CheckPropertyChanged("brik_anzahl_ohne_ek_brutto", ref _brik_anzahl_ohne_ek_brutto, ref value); }
        }

        private int _brik_anzahl_ohne_vk_soll;

        public int brik_anzahl_ohne_vk_soll
        {
            get { return _brik_anzahl_ohne_vk_soll; }
            set { CheckPropertyChanged("brik_anzahl_ohne_vk_soll", ref _brik_anzahl_ohne_vk_soll, ref value); }
        }

        private int _brik_anzahl_ohne_hersteller;

        public int brik_anzahl_ohne_hersteller
        {
            get { return _brik_anzahl_ohne_hersteller; }
            set { CheckPropertyChanged("brik_anzahl_ohne_hersteller", ref _brik_anzahl_ohne_hersteller, ref value); }
        }

        private int _brik_anzahl_ohne_groesse;

        public int brik_anzahl_ohne_groesse
        {
            get { return _brik_anzahl_ohne_groesse; }
            set { CheckPropertyChanged("brik_anzahl_ohne_groesse", ref _brik_anzahl_ohne_groesse, ref value); }
        }

        private int _brik_anzahl_ohne_wg;

        public int brik_anzahl_ohne_wg
        {
            get { return _brik_anzahl_ohne_wg; }
            set { CheckPropertyChanged("brik_anzahl_ohne_wg", ref _brik_anzahl_ohne_wg, ref value); }
        }

        private int _brik_anzahl_ohne_saison;

        public int brik_anzahl_ohne_saison
        {
            get { return _brik_anzahl_ohne_saison; }
            set { CheckPropertyChanged("brik_anzahl_ohne_saison", ref _brik_anzahl_ohne_saison, ref value); }
        }

        private int _brik_anzahl_fehlerhafte_gtins;

        public int brik_anzahl_fehlerhafte_gtins
        {
            get { return _brik_anzahl_fehlerhafte_gtins; }
            set {
                CheckPropertyChanged("brik_anzahl_fehlerhafte_gtins", ref _brik_anzahl_fehlerhafte_gtins, ref value);
            }
        }

        private int _brik_editor;

        public int brik_editor
        {
            get { return _brik_editor; }
            set { CheckPropertyChanged("brik_editor", ref _brik_editor, ref value); }
        }

        /// <summary>
        /// Equals compares this stamp with DateTime.Equals, which looks only at ticks, so two
        /// stamps with the same ticks and a different DateTimeKind count as equal.
        /// </summary>
        private DateTime _brik_editdat;

        public DateTime brik_editdat
        {
            get { return _brik_editdat; }
            set { CheckPropertyChanged("brik_editdat", ref _brik_editdat, ref value); }
        }

        private int _brik_anzahl_bereits_erstellte_artikel;

        public int brik_anzahl_bereits_erstellte_artikel
        {
            get { return _brik_anzahl_bereits_erstellte_artikel; }
            set
            {
                CheckPropertyChanged("brik_anzahl_bereits_erstellte_artikel", ref _brik_anzahl_bereits_erstellte_artikel,
                    ref value);
            }
        }

        #endregion
        #region ErrorInfo

        /// <summary>
        /// In IDataErrorInfo, Error is the message for the whole object. It comes from the same
        /// helper as the indexer, called with an empty column name.
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// This is the per-property message. The caller passes a property name such as
        /// brik_dateiname, which is forwarded as the column name along with the shared validator
        /// and this instance.
        /// </summary>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

        #endregion
    }
}
