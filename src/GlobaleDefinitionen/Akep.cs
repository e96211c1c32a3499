/*
 * PreisKorrekturBerechner treats akep_von and akep_bis as inclusive bounds and uses the first
 * matching entry, so with overlapping ranges the earlier list entry wins; nothing here checks that
 * von <= bis. Example: von 9.50, bis 9.99 and preis 9.95 turn a rounded 9.60 into 9.95.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Price point (Eckpreislage): a sales price from akep_von to akep_bis is set to akep_preis.
    /// </summary>
    [DataContract]
    public class Akep : AbbildungBasis, IAbbildung
    {
        private decimal _akep_von;
        private decimal _akep_bis;
        private decimal _akep_preis;

        [DataMember]
        public decimal akep_von
        {
            get { return _akep_von; }
            set { CheckPropertyChanged("akep_von", ref _akep_von, ref value); }
        }

        [DataMember]
        public decimal akep_bis
        {
            get { return _akep_bis; }
            set { CheckPropertyChanged("akep_bis", ref _akep_bis, ref value); }
        }

        [DataMember]
        public decimal akep_preis
        {
            get { return _akep_preis; }
            set { CheckPropertyChanged("akep_preis", ref _akep_preis, ref value); }
        }
    }
}
