/*
 * WCF contract updating a MarktplatzPreiseAktion either at action level or at position level, each
 * call reporting through a FehlerObjekt.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IMpaPreisaktualisierer
    {
        [OperationContract]
        FehlerObjekt AktualisiereAktion(ServerParameter serverParameter, MarktplatzPreiseAktion aktion);

        [OperationContract]
        FehlerObjekt AktualisierePositionen(ServerParameter serverParameter, MarktplatzPreiseAktion aktion);
    }
}
