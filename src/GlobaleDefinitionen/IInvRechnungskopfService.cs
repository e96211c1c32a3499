/*
 * WCF contract over InvRechnungskopf records. It offers filtered loading plus batch operations,
 * each taking a set of heads and reporting through a single FehlerObjekt.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IInvRechnungskopfService : IImplementation<InvRechnungskopf>
    {
        [OperationContract]
        ObservableCollection<InvRechnungskopf> HoleAlleFuerFilterSuchParameter(ServerParameter serverParameter, InvFilterParameter filter);

        /// <summary>
        /// Pruefe accepts any IEnumerable, while the state-changing calls below need an IList.
        /// </summary>
        [OperationContract]
        FehlerObjekt Pruefe(ServerParameter serverParameter, IEnumerable<InvRechnungskopf> rechnungskoepfe);

        /// <summary>
        /// RechnungenAbgleichen is the only call here that also takes an
        /// InvRechnungsBuchungsParameter.
        /// </summary>
        [OperationContract]
        FehlerObjekt RechnungenAbgleichen(ServerParameter serverParameter, IList<InvRechnungskopf> rechnungskoepfe, InvRechnungsBuchungsParameter rechnungsBuchungsParameter);

        [OperationContract]
        FehlerObjekt SetzeAufErledigt(ServerParameter serverParameter, IList<InvRechnungskopf> rechnungskoepfe);

        [OperationContract]
        FehlerObjekt SetzeZurueck(ServerParameter serverParameter, IList<InvRechnungskopf> rechnungskoepfe);
    }
}
