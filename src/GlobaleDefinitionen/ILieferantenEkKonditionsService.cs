/*
 * WCF contract that reads and saves extended supplier purchase conditions selected by
 * KonditionFilterParameter. Saving returns the same ErweiterteRabattParameter type that loading
 * returns.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ILieferantenEkKonditionsService
    {
        [OperationContract]
        ErweiterteRabattParameter HoleKonditionenFuer(ServerParameter parameter, KonditionFilterParameter filterParameter);

        [OperationContract]
        ErweiterteRabattParameter SpeichereKonditionen(ServerParameter parameter, KonditionFilterParameter filterParameter, ErweiterteZusatzrabatte zusatzrabatte);
    }
}
