/*
 * WCF contract searching Lieferscheinnummer entries by a lieferscheinnummer string, an optional
 * keyLief and an anzahl count.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ILieferscheinnummerSucheService : IImplementation<Lieferscheinnummer>
    {
        [OperationContract]
        IList<Lieferscheinnummer> ErmittleLieferscheinnummern(ServerParameter serverParameter, string lieferscheinnummer, int? keyLief, int anzahl);
    }
}
