/*
 * Extends IBuchungService for BuchungTransfereingangStorno with three cancellation methods that
 * have identical parameters. The caller selects the kind of reversal by choosing which method to
 * call, not by passing any argument.
 */
using System.Collections.Generic;
using System.ServiceModel;

using GlobaleDefinitionen.Buchungen;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface ITransfereingangStornoService : IBuchungService<BuchungTransfereingangStorno>
    {
        FehlerObjekt StorniereVersandAlsBestand(ServerParameter serverParameter, IList<Lsbp> positionen, TrfsBuchnungsEinstellungen buchungsEinstellungen);

        FehlerObjekt StorniereVersandAlsRetoure(ServerParameter serverParameter, IList<Lsbp> positionen, TrfsBuchnungsEinstellungen buchungsEinstellungen);

        FehlerObjekt StorniereOffnenVersand(ServerParameter serverParameter, IList<Lsbp> positionen, TrfsBuchnungsEinstellungen buchungsEinstellungen);
    }
}
