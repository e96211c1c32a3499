/*
 * Declares an IImplementation for InvRechnungsposition that saves assignments between invoice
 * positions and goods receipts and removes them again. Removal works either from a list of
 * positions or from a list of invoice headers. Every method answers with a FehlerObjekt.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace Implementationen
{
    public interface IInvWareneingangsZuordnungService : IImplementation<InvRechnungsposition>
    {
        FehlerObjekt SpeichereZuordnungen(ServerParameter serverParameter, InvPositionenUndWareneingang zuordnungen);
        FehlerObjekt HebeZuordnungenAufFuerInvRechnungsposition(ServerParameter serverParameter, IList<InvRechnungsposition> rechnungspositionen,
                                                                InvRechnungsBuchungsParameter buchungsParameter);

        /// <summary>
        /// Counterpart to the position-level method that takes InvRechnungskopf entries instead.
        /// Both methods accept the same InvRechnungsBuchungsParameter.
        /// </summary>
        FehlerObjekt HebeZuordnungenAufFuerRechnungskopf(ServerParameter serverParameter, IList<InvRechnungskopf> rechnungen, 
                                                         InvRechnungsBuchungsParameter buchungsParameter);
    }
}
