/*
 * WCF contract linking InvRechnungsposition rows to InvWareneingang rows. A head is addressed by
 * an int Ivod and short Ivok key pair. Loads return positions and receipts together in
 * InvPositionenUndWareneingang, and OrdneWareneingaengeZu takes that same type to store the
 * assignment.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IInvZuordnungService : IImplementation<InvRechnungsposition>
    {
        /// <summary>
        /// positionsKeys is one string carrying the position keys, whereas the next method takes a
        /// single int keyIvop.
        /// </summary>
        [OperationContract]
        InvPositionenUndWareneingang HolePositionenUndWareneingangFuer(ServerParameter serverParameter, int ivokKeyIvod, short ivokKeyIvok, string positionsKeys);

        [OperationContract]
        InvPositionenUndWareneingang HolePositionUndWareneingangFuer(ServerParameter serverParameter, int keyIvod, short keyIvok, int keyIvop);

        [OperationContract]
        ObservableCollection<InvWareneingang> HoleWareneingaenge(ServerParameter serverParameter, int keyagru, int keyivod, short keyivok, int keyLief, string posrefliste, DateTime rechnungsdatum);

        [OperationContract]
        ObservableCollection<InvWareneingang> HoleZugeordneteWareneingaenge(ServerParameter serverParameter, int ivokKeyIvod, short ivokKeyIvok, int keyagru);

        [OperationContract]
        FehlerObjekt OrdneWareneingaengeZu(ServerParameter serverParameter, InvPositionenUndWareneingang positionenUndWareneingang);

        /// <summary>
        /// Undoing assignments works on an IList of positions and takes the same
        /// InvRechnungsBuchungsParameter type as RechnungenAbgleichen.
        /// </summary>
        [OperationContract]
        FehlerObjekt HebeZuordnungenAufFuerInvRechnungsposition(ServerParameter serverParameter, IList<InvRechnungsposition> rechnungspositionen, InvRechnungsBuchungsParameter buchungsParameter);
    }
}
