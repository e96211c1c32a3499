/*
 * Holds one record of eight change-tracked fields, whose setters go through CheckPropertyChanged.
 * _ErmittleID keys the record on six of those fields, while Equals and GetHashCode compare all
 * eight, including bpla_mandant and bpla_auftragsnr_lieferant. Validation goes through one static
 * BplaPruefung instance that Error and the indexer share.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Bestellvorgang - Lagerposition
    /// </summary>
    public class Bpla : AbbildungBasis
    {
        /// <summary>
        /// One checker instance, shared by every Bpla and passed with this instance to
        /// ErmittleFehlermeldung.
        /// </summary>
        private static readonly IPruefung _Pruefung = new BplaPruefung();

        private byte _bpla_mandant;

        private int _bpla_bestnr;

        private short _bpla_lfd_nr;

        private int _bpla_key_agru;

        private byte _bpla_key_aaus;

        private int _bpla_key_fili;

        private byte _bpla_pos_ref;

        private string _bpla_auftragsnr_lieferant;

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Like the other two identity overrides, this returns an empty string and is excluded
            // from data contract serialization.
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
        /// Compares all eight fields, using static string.Equals for the string so that null
        /// matches null. It does not test other for null. From outside the class hierarchy it is
        /// reached only through Equals(object), which has already excluded null and other types.
        /// </summary>
        protected bool Equals(Bpla other)
        {
            return string.Equals(_bpla_auftragsnr_lieferant, other._bpla_auftragsnr_lieferant) &&
                   _bpla_pos_ref == other._bpla_pos_ref && _bpla_key_fili == other._bpla_key_fili &&
                   _bpla_key_aaus == other._bpla_key_aaus && _bpla_key_agru == other._bpla_key_agru &&
                   _bpla_lfd_nr == other._bpla_lfd_nr && _bpla_bestnr == other._bpla_bestnr &&
                   _bpla_mandant == other._bpla_mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so a derived instance never equals a Bpla. Bpla
            // defines no == operator, so == still compares references.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Bpla)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Folds in the same eight fields as Equals, with a null string counting as 0:
                // multiply by 397, then XOR. For example, a running value of 3 and a key_fili of
                // 10 give 1191, and 1191 XOR 10 = 1197.
                var hashCode = (_bpla_auftragsnr_lieferant != null ? _bpla_auftragsnr_lieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bpla_pos_ref.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpla_key_fili;
                hashCode = (hashCode * 397) ^ _bpla_key_aaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpla_key_agru;
                hashCode = (hashCode * 397) ^ _bpla_lfd_nr.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpla_bestnr;
                hashCode = (hashCode * 397) ^ _bpla_mandant.GetHashCode();
                return hashCode;
            }
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID omits bpla_mandant and bpla_auftragsnr_lieferant. bpla_pos_ref is included,
            // so entries that match in the other five key fields are still kept apart.
            return ErzeugeID("bpla_bestnr", bpla_bestnr, "bpla_lfd_nr", bpla_lfd_nr, "bpla_key_agru", bpla_key_agru,
                             "bpla_key_aaus", bpla_key_aaus, "bpla_key_fili", bpla_key_fili, "bpla_pos_ref",
                             bpla_pos_ref);
        }

        public byte Mandant
        {
            // Reads and writes through bpla_mandant, so writes go through that property's setter.
            get { return bpla_mandant; }
            set { bpla_mandant = value; }
        }

        public byte bpla_mandant
        {
            get { return _bpla_mandant; }
            set { CheckPropertyChanged("bpla_mandant", ref _bpla_mandant, ref value); }
        }

        public int bpla_bestnr
        {
            get { return _bpla_bestnr; }
            set { CheckPropertyChanged("bpla_bestnr", ref _bpla_bestnr, ref value); }
        }

        public short bpla_lfd_nr
        {
            get { return _bpla_lfd_nr; }
            set { CheckPropertyChanged("bpla_lfd_nr", ref _bpla_lfd_nr, ref value); }
        }

        public int bpla_key_agru
        {
            get { return _bpla_key_agru; }
            set { CheckPropertyChanged("bpla_key_agru", ref _bpla_key_agru, ref value); }
        }

        public byte bpla_key_aaus
        {
            get { return _bpla_key_aaus; }
            set { CheckPropertyChanged("bpla_key_aaus", ref _bpla_key_aaus, ref value); }
        }

        public int bpla_key_fili
        {
            get { return _bpla_key_fili; }
            set { CheckPropertyChanged("bpla_key_fili", ref _bpla_key_fili, ref value); }
        }

        /// <summary>
        /// Mehrere Lager können zum selben Zeitpunkt geliefert werden.
        /// </summary>
        public byte bpla_pos_ref
        {
            get { return _bpla_pos_ref; }
            set { CheckPropertyChanged("bpla_pos_ref", ref _bpla_pos_ref, ref value); }
        }

        public string bpla_auftragsnr_lieferant
        {
            get { return _bpla_auftragsnr_lieferant; }
            set { CheckPropertyChanged("bpla_auftragsnr_lieferant", ref _bpla_auftragsnr_lieferant, ref value); }
        }

        /// <summary>
        /// Prüfung von Wertebereichen und Pflichtfeldern
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Prüfung von Wertebereichen und Pflichtfeldern
        /// </summary>
        public string this[string columnName]
        {
            // columnName is forwarded unchanged. Error passes an empty string instead.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
