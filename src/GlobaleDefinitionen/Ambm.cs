/*
 * A DataContract holder of one decimal, which reads 0 until set and is written only through
 * CheckPropertyChanged, like the other records.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Minimum order quantity of an article.
    /// </summary>
    [DataContract]
    public class Ambm : AbbildungBasis, IAbbildung
    {
        private decimal _ambm_mindest_menge;

        [DataMember]
        public decimal ambm_mindest_menge
        {
            get { return _ambm_mindest_menge; }
            set { CheckPropertyChanged("ambm_mindest_menge", ref _ambm_mindest_menge, ref value); }
        }
    }
}
