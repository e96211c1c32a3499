/*
 * Holds one discount condition as a DataContract object; each setter passes its own name, the
 * field and the value by ref to CheckPropertyChanged from AbbildungBasis.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Purchase condition (Einkaufskondition); a null branch key means all branches.
    /// </summary>
    [DataContract]
    public class Akek : AbbildungBasis, IAbbildung
    {
        private int? _akek_key_fili;
        private int _akek_key_raba;
        /// <summary>
        /// Reads false on a new object, so a freshly built condition starts with akek_aktiv false.
        /// </summary>
        private bool _akek_aktiv;
        /// <summary>
        /// This is a plain decimal that reads 0 until set, while akek_staffel beside it is nullable
        /// and can stay unset.
        /// </summary>
        private decimal _akek_rabatt;
        private decimal? _akek_staffel;
        /// <summary>
        /// Until assigned, this holds the zero value of RabattSummierungsArt. Unlike the other
        /// members, its name carries no akek_ prefix, and the serialized member is called
        /// SummierungsArt.
        /// </summary>
        private RabattSummierungsArt _SummierungsArt;

        [DataMember]
        public int? akek_key_fili
        {
            get { return _akek_key_fili; }
            set { CheckPropertyChanged("akek_key_fili", ref _akek_key_fili, ref value); }
        }

        [DataMember]
        public int akek_key_raba
        {
            get { return _akek_key_raba; }
            set { CheckPropertyChanged("akek_key_raba", ref _akek_key_raba, ref value); }
        }

        [DataMember]
        public bool akek_aktiv
        {
            get { return _akek_aktiv; }
            set { CheckPropertyChanged("akek_aktiv", ref _akek_aktiv, ref value); }
        }

        [DataMember]
        public decimal akek_rabatt
        {
            get { return _akek_rabatt; }
            set { CheckPropertyChanged("akek_rabatt", ref _akek_rabatt, ref value); }
        }

        [DataMember]
        public decimal? akek_staffel
        {
            get { return _akek_staffel; }
            set { CheckPropertyChanged("akek_staffel", ref _akek_staffel, ref value); }
        }

        [DataMember]
        public RabattSummierungsArt SummierungsArt
        {
            get { return _SummierungsArt; }
            set { CheckPropertyChanged("SummierungsArt", ref _SummierungsArt, ref value); }
        }
    }
}
