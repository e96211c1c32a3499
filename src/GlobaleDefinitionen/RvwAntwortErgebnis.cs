/*
 * Reply contract that pairs a list of RetourenUebersicht entries with a FehlerObjekt, both as
 * public serialized fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class RvwAntwortErgebnis
    {
        [DataMember]
        public IList<RetourenUebersicht> Liste;

        [DataMember]
        public FehlerObjekt Fehler;
    }
}
