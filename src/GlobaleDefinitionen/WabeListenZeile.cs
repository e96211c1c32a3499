using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One row of the goods movement list; the process texts are filled in from the booking type.
    /// </summary>
    [DataContract]
    public class WabeListenZeile
    {
        [DataMember]
        public short bkor_buchart { get; set; }

        [DataMember]
        public string bkor_bestandsart { get; set; }

        [DataMember]
        public int bkor_menge { get; set; }

        [DataMember]
        public string uebe_kurz { get; set; }

        [DataMember]
        public string uebe_bez { get; set; }
    }
}
