/*
 * Client record as a data contract whose only column, the short name mand_kurz, is set through
 * CheckPropertyChanged.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Client (Mandant).
    /// </summary>
    [DataContract]
    public class Mand : AbbildungBasis, IAbbildung
    {
        private string _mand_kurz;

        [DataMember]
        public string mand_kurz
        {
            get { return _mand_kurz; }
            set { CheckPropertyChanged("mand_kurz", ref _mand_kurz, ref value); }
        }
    }
}
