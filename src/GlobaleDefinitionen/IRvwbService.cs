/*
 * Service contract for Rvwb records. It saves a new report for a RetourenBeleg and sets the
 * supplier status as a byte.
 */
using System.ServiceModel;
using Implementationen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IRvwbService : IImplementation<Rvwb>
    {
        FehlerObjekt SpeichereNeuenReport(ServerParameter serverParameter, RetourenBeleg beleg);
        FehlerObjekt SetzeStatusLieferant(ServerParameter serverParameter, RetourenBeleg beleg, byte status);
    }
}
