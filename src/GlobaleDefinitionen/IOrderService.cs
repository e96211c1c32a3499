/*
 * Service contract for Order records whose one extra operation returns the orders matching an
 * OrderFilterParameter.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IOrderService : IImplementation<Order>
    {
        [OperationContract]
        ObservableCollection<Order> HoleAlleFuerParameter(ServerParameter serverParameter, OrderFilterParameter parameter);
    }
}
