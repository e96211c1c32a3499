/*
 * Discount position as a data contract: a position number, a text, a discount value, an additive
 * flag and a nullable active flag, each set via CheckPropertyChanged under its own name.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Discount position.
    /// </summary>
    [DataContract]
    public class Prap : AbbildungBasis, IAbbildung
    {
        private int _prap_posnr;
        private string _prap_bez;
        /// <summary>
        /// A decimal keeps the discount value exact, without binary rounding.
        /// </summary>
        private decimal _prap_rabatt;
        private bool _prap_additiv;
        /// <summary>
        /// Nullable bool, so null is a third state beside true and false, for instance a value that
        /// was never set.
        /// </summary>
        private bool? _prap_aktiv;

        [DataMember]
        public int prap_posnr
        {
            get { return _prap_posnr; }
            set { CheckPropertyChanged("prap_posnr", ref _prap_posnr, ref value); }
        }

        [DataMember]
        public string prap_bez
        {
            get { return _prap_bez; }
            set { CheckPropertyChanged("prap_bez", ref _prap_bez, ref value); }
        }

        [DataMember]
        public decimal prap_rabatt
        {
            get { return _prap_rabatt; }
            set { CheckPropertyChanged("prap_rabatt", ref _prap_rabatt, ref value); }
        }

        [DataMember]
        public bool prap_additiv
        {
            get { return _prap_additiv; }
            set { CheckPropertyChanged("prap_additiv", ref _prap_additiv, ref value); }
        }

        [DataMember]
        public bool? prap_aktiv
        {
            get { return _prap_aktiv; }
            set { CheckPropertyChanged("prap_aktiv", ref _prap_aktiv, ref value); }
        }
    }
}
