/*
 * Supplier record as a data contract: a key, a supplier number, a short name, further text
 * columns, a flag and a nullable key. Each setter routes through CheckPropertyChanged of
 * AbbildungBasis with its property's own name.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Supplier (Lieferant).
    /// </summary>
    [DataContract]
    public class Lief : AbbildungBasis, IAbbildung
    {
        private int _lief_key_lief;
        /// <summary>
        /// The supplier number is a decimal, unlike the int key in lief_key_lief.
        /// </summary>
        private decimal _lief_lief;
        private string _lief_kurz;
        private string _lief_kunr;
        private string _lief_waer;
        private string _lief_ilnummer;
        /// <summary>
        /// When the contract data leaves this member out, it stays false.
        /// </summary>
        private bool _lief_edi_abrufart;
        /// <summary>
        /// Nullable, so null stands for an unset key and stays distinct from 0.
        /// </summary>
        private int? _lief_key_mkto_versand;

        [DataMember]
        public int lief_key_lief
        {
            get { return _lief_key_lief; }
            set { CheckPropertyChanged("lief_key_lief", ref _lief_key_lief, ref value); }
        }

        [DataMember]
        public decimal lief_lief
        {
            get { return _lief_lief; }
            set { CheckPropertyChanged("lief_lief", ref _lief_lief, ref value); }
        }

        [DataMember]
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { CheckPropertyChanged("lief_kurz", ref _lief_kurz, ref value); }
        }

        [DataMember]
        public string lief_kunr
        {
            get { return _lief_kunr; }
            set { CheckPropertyChanged("lief_kunr", ref _lief_kunr, ref value); }
        }

        [DataMember]
        public string lief_waer
        {
            get { return _lief_waer; }
            set { CheckPropertyChanged("lief_waer", ref _lief_waer, ref value); }
        }

        [DataMember]
        public string lief_ilnummer
        {
            get { return _lief_ilnummer; }
            set { CheckPropertyChanged("lief_ilnummer", ref _lief_ilnummer, ref value); }
        }

        [DataMember]
        public bool lief_edi_abrufart
        {
            get { return _lief_edi_abrufart; }
            set { CheckPropertyChanged("lief_edi_abrufart", ref _lief_edi_abrufart, ref value); }
        }

        [DataMember]
        public int? lief_key_mkto_versand
        {
            get { return _lief_key_mkto_versand; }
            set { CheckPropertyChanged("lief_key_mkto_versand", ref _lief_key_mkto_versand, ref value); }
        }
    }
}
