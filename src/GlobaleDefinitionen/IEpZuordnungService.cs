/*
 * WCF contract assigning an EAN to a label ID at one branch.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IEpZuordnungService {

    [OperationContract]
    FehlerObjekt OrdneZu(ServerParameter serverParameter, string ean, string etikettenId, int keyFili);

  }

}
