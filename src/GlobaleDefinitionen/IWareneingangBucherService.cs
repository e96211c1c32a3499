/*
 * Books a goods receipt described by WareneingangBuchungsParameter. A flag chooses whether the
 * running number is reset when an article number changes.
 */
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IWareneingangBucherService
    {
        [OperationContract]
        FehlerObjekt Buche(ServerParameter serverParameter, WareneingangBuchungsParameter parameter, bool lfdNrBeiArtikelnrAenderungZuruecksetzen);
    }
}
