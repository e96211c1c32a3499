/*
 * Declares a WCF service contract whose single Storniere method takes Lsbp positions and booking
 * settings and returns a FehlerObjekt.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface ITransfereingangEmpfangStornoUebertransferService
    {
        FehlerObjekt Storniere(ServerParameter serverParameter, IList<Lsbp> positionen, TrfsBuchnungsEinstellungen buchungsEinstellungen);   
    }
}
