/*
 * Booking service for BuchungEmpfangFuerRetoure. It adds booking a list of Lsbp positions with
 * transfer booking settings and reports through a FehlerObjekt.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Buchungen;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface ITransferEmpfangFuerRetoureService : IBuchungService<BuchungEmpfangFuerRetoure>
    {
        FehlerObjekt Buche(ServerParameter serverParameter, IList<Lsbp> positionen,
                           TrfsBuchnungsEinstellungen buchungsEinstellungen);
    }
}
