/*
 * Loads the Trbe transfer stock entries for one TsfArtikel.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ITrbeService : IImplementation<Trbe>
    {
        [OperationContract]
        IList<Trbe> HoleTransferbestandFuer(ServerParameter serverParameter, TsfArtikel artikel);
    }
}
