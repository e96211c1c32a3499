/*
 * Loads PreisPosition entries for several keyAgru values in one call, restricted by the abDatum
 * date.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IPreisPositionService : IImplementation<PreisPosition>
    {
        [OperationContract]
        List<PreisPosition> HoleArtikelpreiseFuer(ServerParameter parameter, List<int> keyAgrus, System.DateTime abDatum);
    }
}
