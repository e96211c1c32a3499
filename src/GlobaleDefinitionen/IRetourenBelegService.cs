/*
 * Service contract for return documents. It lists RetourenBeleg entries for a parameter set and
 * refreshes given reports with the same parameters. The Fehler property exposes a FehlerObjekt,
 * since neither method returns one.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IRetourenBelegService : IImplementation<RetourenBelegartikel>
    {
        FehlerObjekt Fehler { get; }

        IList<RetourenBeleg> HoleAlleFuerParameter(ServerParameter serverParameter, RetourenBelegparameter bestellParameter);

        void AktualisiereReports(ServerParameter serverParameter, RetourenBelegparameter bestellParameter, IList<RetourenBeleg> reports);
    }
}
