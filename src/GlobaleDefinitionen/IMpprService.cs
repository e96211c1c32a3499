/*
 * Service contract for Mppr records that adds saving marketplace prices for an Mpak action.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IMpprService : IImplementation<Mppr>
    {
        FehlerObjekt SpeichereMarktplatzpreise(ServerParameter serverParameter, Mpak aktion);
    }
}
