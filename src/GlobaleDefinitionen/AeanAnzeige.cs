/*
 * Serves as a flat DataContract row that puts two EAN values beside three values of the owning
 * article. Like the full records, each property routes through CheckPropertyChanged with its own
 * name.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// EAN row for display, with the article flags it is judged by.
    /// </summary>
    [DataContract]
    public class AeanAnzeige : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// This key is nullable, while agru_key_lief below is a plain int that reads 0 until set; a
        /// direct == comparison of the two is false whenever this one is null.
        /// </summary>
        private int? _aean_key_lief;
        private byte _aean_pos_ref;
        private int _agru_key_lief;
        private bool _agru_edi_artikel;
        private bool _agru_manueller_artikel;

        [DataMember]
        public int? aean_key_lief
        {
            get { return _aean_key_lief; }
            set { CheckPropertyChanged("aean_key_lief", ref _aean_key_lief, ref value); }
        }

        [DataMember]
        public byte aean_pos_ref
        {
            get { return _aean_pos_ref; }
            set { CheckPropertyChanged("aean_pos_ref", ref _aean_pos_ref, ref value); }
        }

        [DataMember]
        public int agru_key_lief
        {
            get { return _agru_key_lief; }
            set { CheckPropertyChanged("agru_key_lief", ref _agru_key_lief, ref value); }
        }

        /// <summary>
        /// Both bools read false until set, so a row built without them shows both flags off.
        /// </summary>
        [DataMember]
        public bool agru_edi_artikel
        {
            get { return _agru_edi_artikel; }
            set { CheckPropertyChanged("agru_edi_artikel", ref _agru_edi_artikel, ref value); }
        }

        [DataMember]
        public bool agru_manueller_artikel
        {
            get { return _agru_manueller_artikel; }
            set { CheckPropertyChanged("agru_manueller_artikel", ref _agru_manueller_artikel, ref value); }
        }
    }
}
