/*
 * Holds one discount line as a serializable data contract: its value, its text, whether it is
 * active, and how it is summed (chained onto the rest or added). Every setter hands its property
 * name, backing field and new value by reference to CheckPropertyChanged of AbbildungBasis instead
 * of writing the field itself.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One discount line of the article prices, built from Rabf or Prap.
    /// </summary>
    [DataContract]
    public class RabattKalkulationPosition : AbbildungBasis
    {
        private decimal _Wert;
        private string _Text;
        private bool _Aktiv;
        private RabattSummierungsArt _SummierungsArt;

        [DataMember]
        public decimal Wert
        {
            get { return _Wert; }
            set { CheckPropertyChanged("Wert", ref _Wert, ref value); }
        }

        [DataMember]
        public string Text
        {
            get { return _Text; }
            set { CheckPropertyChanged("Text", ref _Text, ref value); }
        }

        [DataMember]
        public bool Aktiv
        {
            get { return _Aktiv; }
            set { CheckPropertyChanged("Aktiv", ref _Aktiv, ref value); }
        }

        [DataMember]
        public RabattSummierungsArt SummierungsArt
        {
            get { return _SummierungsArt; }
            set { CheckPropertyChanged("SummierungsArt", ref _SummierungsArt, ref value); }
        }
    }
}
