/*
 * One customer's quantity in a disposition, as a serialized entity whose setter goes through the
 * base class's change check.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Customer assigned to a disposition.
    /// </summary>
    [DataContract]
    public class Diku : AbbildungBasis, IAbbildung
    {
        private int _diku_menge;

        [DataMember]
        public int diku_menge
        {
            get { return _diku_menge; }
            // The name string must match the property name, so renaming it means changing both.
            set { CheckPropertyChanged("diku_menge", ref _diku_menge, ref value); }
        }
    }
}
