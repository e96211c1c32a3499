/*
 * WCF contract for InbPosition records: mark one as done, book one, count them, and book a list
 * where possible. The batch call returns Ergebnis<List<InbPosition>>, while the single-position
 * calls return only a FehlerObjekt.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IInbPositionService : IImplementation<InbPosition>
    {
        [OperationContract]
        FehlerObjekt SetzeStatusAufErledigt(ServerParameter serverParameter, InbPosition inbPosition);

        [OperationContract]
        FehlerObjekt Buche(ServerParameter serverParameter, InbPosition inbPosition);

        [OperationContract]
        int HoleAnzahl(ServerParameter serverParameter);
        
        [OperationContract]
        Ergebnis<List<InbPosition>> BucheFallsMoeglich(ServerParameter serverParameter, List<InbPosition> inbPositionen);
    }
}
