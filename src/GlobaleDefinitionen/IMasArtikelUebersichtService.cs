/*
 * WCF contract returning all MasArtikelUebersicht rows that match a
 * MasMerkmalsbearbeitungFilterParameter as one JSON string.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IMasArtikelUebersichtService : IImplementation<MasArtikelUebersicht>
    {
        [OperationContract]
        string HoleAlleAlsJsonFuerFilter(ServerParameter parameter, MasMerkmalsbearbeitungFilterParameter filterParameter);
    }
}
