/*
 * Extends IImplementation for KundenanschreibenReportdaten with HoleDatenFuer, which returns
 * report data for the given parameter, plus a get-only Fehler property.
 */
using System.ServiceModel;

using GlobaleDefinitionen;

namespace Implementationen
{
    [ServiceContract]
    public interface IRetourenKundenanschreibenService : IImplementation<KundenanschreibenReportdaten>
    {
        FehlerObjekt Fehler { get; }
        KundenanschreibenReportdaten HoleDatenFuer(ServerParameter serverParameter, ElvoNex.GlobaleDefinitionen.RetourenKundenanschreibenBelegparameter parameter);
    }
}
