/*
 * Branch record as a data contract. Each setter goes through CheckPropertyChanged of
 * AbbildungBasis with its property's name. Two computed properties are kept out of serialization:
 * Bezeichnung shows the short name, and KennzeichenInt gives the decimal branch number as an int.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Branch (Filiale).
    /// </summary>
    [DataContract]
    public class Fili : AbbildungBasis, IAbbildung
    {
        private int _fili_key_fili;
        private decimal _fili_fili;
        private string _fili_kurz;
        private string _fili_ilnummer;

        [DataMember]
        public int fili_key_fili
        {
            get { return _fili_key_fili; }
            set { CheckPropertyChanged("fili_key_fili", ref _fili_key_fili, ref value); }
        }

        [DataMember]
        public decimal fili_fili
        {
            get { return _fili_fili; }
            set { CheckPropertyChanged("fili_fili", ref _fili_fili, ref value); }
        }

        [DataMember]
        public string fili_kurz
        {
            get { return _fili_kurz; }
            set { CheckPropertyChanged("fili_kurz", ref _fili_kurz, ref value); }
        }

        [DataMember]
        public string fili_ilnummer
        {
            get { return _fili_ilnummer; }
            set { CheckPropertyChanged("fili_ilnummer", ref _fili_ilnummer, ref value); }
        }

        /// <summary>
        /// Only mirrors fili_kurz, so it is left out of the contract.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return fili_kurz; }
        }

        [IgnoreDataMember]
        public int KennzeichenInt
        {
            // Convert.ToInt32 rounds to the nearest even integer, so 12.5 gives 12 and 13.5 gives
            // 14; a value outside the int range throws OverflowException.
            get { return Convert.ToInt32(fili_fili); }
        }
    }
}
