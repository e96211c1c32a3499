/*
 * Service contract for Pmap positions. It finds the highest Pmap key of an action and copies
 * positions from one Pmak key to another.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IPmapService : IImplementation<Pmap>
    {
        [OperationContract]
        int ErmittleMaxKeyPmap(ServerParameter serverParameter, Pmak aktion);
        [OperationContract]
        FehlerObjekt KopierePositionen(ServerParameter serverParameter, int keyPmakKopieVon, int keyPmak);
    }
}
