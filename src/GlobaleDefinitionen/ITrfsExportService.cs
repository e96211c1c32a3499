/*
 * Exports transfer data selected by a TrfsAuswahlFilterParameter and returns the result as an
 * Ergebnis<string>.
 */
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ITrfsExportService
    {
        [OperationContract]
        Ergebnis<string> ExportiereDatenFuer(ServerParameter serverParameter, TrfsAuswahlFilterParameter filterParameter);
    }
}
