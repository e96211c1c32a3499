/*
 * Serializable result holder with a list of ListenArtikel, a failure count and a FehlerObjekt.
 * Fehler has no Order, so it is serialized before the two ordered members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract(Name = "BilderListenDowloadInfo")]
    public class BilderListenDowloadInfo
    {
        [DataMember(Order = 1)]
        public IList<ListenArtikel> Liste;

        [DataMember(Order = 2)]
        public int AnzahlFehlschlaege;

        [DataMember]
        public FehlerObjekt Fehler;
    }
}
