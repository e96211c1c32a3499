/*
 * WCF contract loading Kabt entries either by filter values or by a list of bonnr strings. Only
 * the filter overload carries OperationContract, so only it is a service operation.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKabtService : IImplementation<Kabt>
    {
        [OperationContract]
        ObservableCollection<Kabt> HoleBonnsFuer(ServerParameter serverParameter, KassenbonUebersichtFilterParameter filterwerte);
        ObservableCollection<Kabt> HoleBonnsFuer(ServerParameter serverParameter, IList<string> bonnrliste);
    }
}
