/*
 * Client settings as a data contract: a byte column mans_mandant and four text columns, mans_mitg,
 * mans_ilnummer, mans_hauswaer and mans_ust_ident. Each setter reports its change through
 * CheckPropertyChanged under the property's name.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Client settings (Mandantenstamm).
    /// </summary>
    [DataContract]
    public class Mans : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// mans_mandant is a byte, so it can only hold 0 to 255, unlike the int keys of other
        /// records.
        /// </summary>
        private byte _mans_mandant;
        private string _mans_mitg;
        private string _mans_ilnummer;
        private string _mans_hauswaer;
        private string _mans_ust_ident;

        [DataMember]
        public byte mans_mandant
        {
            get { return _mans_mandant; }
            set { CheckPropertyChanged("mans_mandant", ref _mans_mandant, ref value); }
        }

        [DataMember]
        public string mans_mitg
        {
            get { return _mans_mitg; }
            set { CheckPropertyChanged("mans_mitg", ref _mans_mitg, ref value); }
        }

        [DataMember]
        public string mans_ilnummer
        {
            get { return _mans_ilnummer; }
            set { CheckPropertyChanged("mans_ilnummer", ref _mans_ilnummer, ref value); }
        }

        [DataMember]
        public string mans_hauswaer
        {
            get { return _mans_hauswaer; }
            set { CheckPropertyChanged("mans_hauswaer", ref _mans_hauswaer, ref value); }
        }

        [DataMember]
        public string mans_ust_ident
        {
            get { return _mans_ust_ident; }
            set { CheckPropertyChanged("mans_ust_ident", ref _mans_ust_ident, ref value); }
        }
    }
}
