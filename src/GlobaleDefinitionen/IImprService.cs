/*
 * Stores one Impr message from individual fields plus an xml string and returns a FehlerObjekt.
 * SpeicherMeldung has no OperationContract, so WCF does not expose it.
 */
using System;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IImprService : IImplementation<Impr>
    {
        FehlerObjekt SpeicherMeldung(ServerParameter serverParameter, int keyFili, byte kasse, byte type, string status, string keyTable, string tabelle, string text, int eximpNr, DateTime datum, byte bearbeitet, string xml);
    }

}
