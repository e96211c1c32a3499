/*
 * Extends the generic IBuchungService for BuchungTransfereingang with one method that books a list
 * of Lsbp positions under the given settings and answers with a FehlerObjekt.
 */
using System.Collections.Generic;
using System.ServiceModel;

using GlobaleDefinitionen.Buchungen;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface ITransfereingangService : IBuchungService<BuchungTransfereingang>
    {
        FehlerObjekt BucheTransfereingangFuer(ServerParameter serverParameter, IList<Lsbp> positionen, TrfsBuchnungsEinstellungen buchungsEinstellungen);
    }
}
