/*
 * WCF contract assigning a lagerplatz string to a keyAgru and creating a new Lage element for the
 * given ServerParameter.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ILagerplatzService : IImplementation<Lage>
    {
        [OperationContract]
        FehlerObjekt OrdneArtikelLagerplatzZu(ServerParameter serverParameter, int keyAgru, string lagerplatz);

        [OperationContract]
        Lage ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
