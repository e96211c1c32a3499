using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One size with quantity and stock, e.g. in the size list of a return.
    /// </summary>
    [DataContract]
    public class GroesseSuche : AbbildungBasis
    {
        private int _Menge;
        private decimal _bestand_summe;

        [DataMember]
        public int Menge
        {
            get { return _Menge; }
            set { CheckPropertyChanged("Menge", ref _Menge, ref value); }
        }

        [DataMember]
        public decimal bestand_summe
        {
            get { return _bestand_summe; }
            set { CheckPropertyChanged("bestand_summe", ref _bestand_summe, ref value); }
        }
    }
}
