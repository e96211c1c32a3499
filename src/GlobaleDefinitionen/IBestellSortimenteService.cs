/*
 * Order-assortment contract whose branch-specific parameter lookup lacks OperationContract, so it
 * is not exposed as a service operation.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IBestellSortimenteService : IImplementation<BestellSortimente> {

    ObservableCollection<BestellSortimente> HoleAlleFuerParameter(ServerParameter serverParameter, BestellParameter bestellParameter, int keyFili);
  }

}
