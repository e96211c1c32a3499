using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Customer found by the customer search.
    /// </summary>
    [DataContract]
    public class KundSuche
    {
        [DataMember]
        public int kund_key_kund { get; set; }
    }
}
