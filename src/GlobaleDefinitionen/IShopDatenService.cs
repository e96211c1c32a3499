/*
 * Service contract for ShopDaten. It loads shop data for a keyAgru and copies it from one keyAgru
 * to another. The loader is marked as an operation contract and the copy method is not.
 */
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IShopDatenService : IImplementation<ShopDaten>
    {
        [OperationContract]
        ShopDaten HoleShopDatenFuer(ServerParameter parameter, int keyAgru);

        FehlerObjekt KopierenFuer(ServerParameter parameter, int zuKopierendeKeyAgru, int neuerKeyAgru);
    }
}
