/*
 * Exports data chosen by a filter criteria list and a keyFerg, and returns the result as an
 * Ergebnis<string>.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IWabeExportService
    {
        [OperationContract]
        Ergebnis<string> ExportiereDatenFuer(ServerParameter serverParameter, IList<Filterkriterium> filterParameter, int keyFerg);
    }
}
