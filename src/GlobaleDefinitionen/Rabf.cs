/*
 * Carries one supplier discount row as a serializable data contract: a type code, a position
 * number, a description, the discount amount, whether it is additive and an active flag. Every
 * setter passes its property name, backing field and new value by reference to
 * CheckPropertyChanged of AbbildungBasis rather than assigning the field directly.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Supplier discount row.
    /// </summary>
    [DataContract]
    public class Rabf : AbbildungBasis, IAbbildung
    {
        private string _rabf_typ;
        private int _rabf_posnr;
        private string _rabf_bez;
        private decimal _rabf_rabatt;
        private bool _rabf_additiv;
        /// <summary>
        /// Nullable unlike the additive flag, so null is a third state besides true and false that
        /// readers of the row must handle.
        /// </summary>
        private bool? _rabf_aktiv;

        [DataMember]
        public string rabf_typ
        {
            get { return _rabf_typ; }
            set { CheckPropertyChanged("rabf_typ", ref _rabf_typ, ref value); }
        }

        [DataMember]
        public int rabf_posnr
        {
            get { return _rabf_posnr; }
            set { CheckPropertyChanged("rabf_posnr", ref _rabf_posnr, ref value); }
        }

        [DataMember]
        public string rabf_bez
        {
            get { return _rabf_bez; }
            set { CheckPropertyChanged("rabf_bez", ref _rabf_bez, ref value); }
        }

        [DataMember]
        public decimal rabf_rabatt
        {
            get { return _rabf_rabatt; }
            set { CheckPropertyChanged("rabf_rabatt", ref _rabf_rabatt, ref value); }
        }

        [DataMember]
        public bool rabf_additiv
        {
            get { return _rabf_additiv; }
            set { CheckPropertyChanged("rabf_additiv", ref _rabf_additiv, ref value); }
        }

        [DataMember]
        public bool? rabf_aktiv
        {
            get { return _rabf_aktiv; }
            set { CheckPropertyChanged("rabf_aktiv", ref _rabf_aktiv, ref value); }
        }
    }
}
