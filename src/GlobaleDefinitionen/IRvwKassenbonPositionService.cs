/*
 * Looks up one receipt position for returns, using the selected receipt position as the search
 * parameter.
 */
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IRvwKassenbonPositionService
    {
        [OperationContract]
        RvwKassenbonPosition HoleFuer(ServerParameter serverParameter, RvwAusgewaehlteKassenbonPosition suchParameter);
    }
}
