/*
 * WCF contract that maps a fedas string to a Warengruppe string, and validates a fedas key without
 * needing a ServerParameter.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IFwgrService : IImplementation<Fwgr>
    {
        [OperationContract]
        string ErmittleWarengruppeFuer(ServerParameter parameter, string fedas);

        [OperationContract]
        bool FedasSchluesselIstGueltig(string fedas);
    }
}
