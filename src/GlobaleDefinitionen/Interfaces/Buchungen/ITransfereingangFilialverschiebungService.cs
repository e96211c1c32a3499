/*
 * Declares a separate WCF service contract that has the same Storniere signature: server
 * parameters, Lsbp positions and booking settings in, FehlerObjekt out.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface ITransfereingangFilialverschiebungService
    {
        FehlerObjekt Storniere(ServerParameter serverParameter, IList<Lsbp> positionen, TrfsBuchnungsEinstellungen buchungsEinstellungen);
    }
}
