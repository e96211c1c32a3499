/*
 * Loads a RetourenBelegkopf for a supplier key and an address type given as a short anschriftart.
 */
using System.ServiceModel;
using Implementationen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IRetourenBelegkopfService : IImplementation<RetourenBelegkopf>
    {
        [OperationContract]
        RetourenBelegkopf HoleLieferantenNachAnschriftart(ServerParameter serverParameter, int keyLief, short anschriftart);
    }
}
