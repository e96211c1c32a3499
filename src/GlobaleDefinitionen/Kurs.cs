using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Exchange rate: kurs_kurs units of currency kurs_waer for one unit of the home currency.
    /// </summary>
    [DataContract]
    public class Kurs : AbbildungBasis, IAbbildung
    {
        private string _kurs_waer;
        private decimal _kurs_kurs;

        [DataMember]
        public string kurs_waer
        {
            get { return _kurs_waer; }
            set { CheckPropertyChanged("kurs_waer", ref _kurs_waer, ref value); }
        }

        [DataMember]
        public decimal kurs_kurs
        {
            get { return _kurs_kurs; }
            set { CheckPropertyChanged("kurs_kurs", ref _kurs_kurs, ref value); }
        }
    }
}
