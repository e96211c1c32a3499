/*
 * Service contract for transfer positions. It queries them by filter or document number and books
 * transfers, their cancellations and returns, each with TrfsBuchnungsEinstellungen. Most members
 * answer with a TransfereingangBuchungsergebnis. The asynchronous booking returns a FehlerObjekt
 * and the multi-document lookup returns an observable collection. Every member is an operation
 * contract.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ITrfsPositionService : IImplementation<TrfsPosition>
    {
        #region Schnittstelle
        [OperationContract]
        TransfereingangBuchungsergebnis HoleAlleFuerFilterSuchParameter(ServerParameter serverParameter, TrfsAuswahlFilterParameter auswahlFilterParameter);

        [OperationContract]
        TransfereingangBuchungsergebnis BucheTransfers(ServerParameter serverParameter, IList<TrfsPosition> positionen, TrfsBuchnungsEinstellungen buchungsEinstellungen);

        /// <summary>
        /// Takes an IReqlService and a Reql together with a document number, instead of a list of
        /// positions.
        /// </summary>
        [OperationContract]
        FehlerObjekt BucheTransfersAsync(ServerParameter serverParameter, string belegnummer, IReqlService reqlService, Reql reql);

        /// <summary>
        /// stornoTyp selects Versand or Empfang from TrfsStornoTypEnum.
        /// </summary>
        [OperationContract]
        TransfereingangBuchungsergebnis BucheTransferStornos(ServerParameter serverParameter, IList<TrfsPosition> positionen, TrfsBuchnungsEinstellungen buchungsEinstellungen, TrfsStornoTypEnum stornoTyp);

        [OperationContract]
        TransfereingangBuchungsergebnis BucheTransferRetoure(ServerParameter serverParameter, IList<TrfsPosition> positionen, TrfsBuchnungsEinstellungen buchungsEinstellungen);

        [OperationContract]
        TransfereingangBuchungsergebnis HoleTransferPositionFuer(ServerParameter serverParameter, string belegnummer);

        [OperationContract]
        ObservableCollection<TrfsPosition> HoleTransferPositionenFuer(ServerParameter serverParameter, List<string> belegnummern);
        #endregion
    }
}
