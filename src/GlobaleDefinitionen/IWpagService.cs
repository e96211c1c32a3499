/*
 * Service contract for Wpag rows. It reads assigned quantities for filter criteria and sets one
 * distribution key keyVert on many Wpag keys. It also updates assignments for a keyWkop and
 * keyWpar pair with a keyAkez. Every member is an operation contract.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IWpagService : IImplementation<Wpag>
    {
        [OperationContract]
        ObservableCollection<Wpag> HoleZugeordneteMengeFuerFilter(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien);

        [OperationContract]
        FehlerObjekt AktualisiereVerteilschluessel(ServerParameter serverParameter, IEnumerable<int> keyWpags, int keyVert);

        [OperationContract]
        FehlerObjekt AktualisiereZuordnungen(ServerParameter serverParameter, int keyWkop, int keyWpar, IEnumerable<int> keyWpags, int keyAkez);
    }
}
