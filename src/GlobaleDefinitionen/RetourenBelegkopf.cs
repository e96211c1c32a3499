/*
 * Extends BestellKopf with one serialized Rvwb member; RetourenBeleg.Kopf holds this type.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class RetourenBelegkopf : BestellKopf
    {
        [DataMember]
        public Rvwb Rvwb { get; set; }
    }
}
