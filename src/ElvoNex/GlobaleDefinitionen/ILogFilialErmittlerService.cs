/*
 * WCF service contract with a single operation that returns LogFiliale entries for the given
 * ServerParameter.
 */
namespace ElvoNex.GlobaleDefinitionen
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using global::GlobaleDefinitionen;

    [ServiceContract]
    public interface ILogFilialErmittlerService
    {
        [OperationContract]
        IList<LogFiliale> HoleFilialen( ServerParameter serverParameter );
    }
}
