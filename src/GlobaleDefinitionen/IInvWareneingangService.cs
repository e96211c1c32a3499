/*
 * WCF contract loading InvWareneingang rows for a keyagru, the keyivod/keyivok pair, a keyLief, a
 * posrefliste string and a date. IInvZuordnungService declares the same signature.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IInvWareneingangService : IImplementation<InvWareneingang>
    {
        [OperationContract]
        ObservableCollection<InvWareneingang> HoleWareneingaenge(ServerParameter serverParameter, int keyagru, int keyivod, short keyivok, int keyLief, string posrefliste, DateTime rechnungssdatum);
    }
}
