/*
 * Order-letter contract whose parameter lookup lacks OperationContract, so it is not exposed as a
 * service operation.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IBestellBriefService : IImplementation<BestellBrief> {

    ObservableCollection<BestellBrief> HoleAlleFuerParameter(ServerParameter serverParameter, BestellParameter bestellParameter);
  }

}
