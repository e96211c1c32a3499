/*
 * Combines the RetourePosition implementation, the default-values service and
 * IRetourePositionService. It adds two loaders that return a return or a stock return prefilled
 * with defaults.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IRetoureServiceMitStandardwerten : IImplementation<RetourePosition>,
        IServiceMitStandardwerten,
        IRetourePositionService
    {
        [OperationContract]
        RetourePosition HoleRetoureMitStandardwerten(ServerParameter parameter);

        [OperationContract]
        RetourePosition HoleLagerRetoureMitStandardwerten(ServerParameter parameter);
    }
}
