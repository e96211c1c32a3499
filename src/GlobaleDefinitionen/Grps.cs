/*
 * Size position of a size grid as a data contract: a position reference, the size text and a print
 * text, each setter reporting through CheckPropertyChanged under its own name.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Size position of a size grid.
    /// </summary>
    [DataContract]
    public class Grps : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// As a byte, the position reference can only hold 0 to 255.
        /// </summary>
        private byte _grps_pos_ref;
        private string _grps_groesse;
        private string _grps_druck;

        [DataMember]
        public byte grps_pos_ref
        {
            get { return _grps_pos_ref; }
            set { CheckPropertyChanged("grps_pos_ref", ref _grps_pos_ref, ref value); }
        }

        [DataMember]
        public string grps_groesse
        {
            get { return _grps_groesse; }
            set { CheckPropertyChanged("grps_groesse", ref _grps_groesse, ref value); }
        }

        [DataMember]
        public string grps_druck
        {
            get { return _grps_druck; }
            set { CheckPropertyChanged("grps_druck", ref _grps_druck, ref value); }
        }
    }
}
