/*
 * Service contract that loads open order positions for a keyAgru and a byte keyAaus. The
 * goods-receipt variant additionally narrows the result by the order number bestNr. Both methods
 * are operation contracts.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IOffeneArtikelAuftragsPositionService : IImplementation<OffeneArtikelAuftragsPosition>
    {
        [OperationContract]
        IList<OffeneArtikelAuftragsPosition> HoleOffeneDispos(ServerParameter serverParameter, int keyAgru, byte keyAaus);

        [OperationContract]
        IList<OffeneArtikelAuftragsPosition> HoleOffeneDisposFuerWareneingang(ServerParameter serverParameter, int keyAgru,
                                                                    byte keyAaus, int bestNr);
    }
}
