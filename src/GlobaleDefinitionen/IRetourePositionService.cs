/*
 * Service contract for return positions addressed by keyRvwp. It loads one position, saves one
 * with its size list or many as a series, and applies bulk updates through RvwListenUpdate. It
 * also creates and locks vouchers and saves data for customer letters. Bookings answer with a
 * LagerretoureBuchenAntwort, voucher creation with a RetourenGutscheinErstellenAntwort, and the
 * rest with a FehlerObjekt.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IRetourePositionService : IImplementation<RetourePosition>
    {
        [OperationContract]
        RetourePosition HoleRetoureFuer(ServerParameter serverParameter, int keyRvwp);

        [OperationContract]
        LagerretoureBuchenAntwort SpeichereRetourenMitGroessenListe(ServerParameter serverParameter,
                                                                    RetourePosition position);

        [OperationContract]
        FehlerObjekt UpdateListe(ServerParameter serverParameter, IList<int> keyRvwp, RvwListenUpdate updateParameter);

        [OperationContract]
        RetourenGutscheinErstellenAntwort ErstelleGutschein(ServerParameter serverParameter, int keyRvwp,
                                                            decimal gutscheinwert);

        /// <summary>
        /// Locking needs both the return key and the voucher key keyGuts.
        /// </summary>
        [OperationContract]
        FehlerObjekt SperreGutschein(ServerParameter serverParameter, int keyRvwp, int keyGuts);

        [OperationContract]
        FehlerObjekt SpeichereFuerKundenanschreiben(ServerParameter parameter, RetourePosition element);

        [OperationContract]
        LagerretoureBuchenAntwort SpeichereSerienretoure(ServerParameter serverParameter,
                                                                    IList<RetourePosition> positionen);
    }
}
