/*
 * Order-article contract whose branch-specific parameter lookup has no OperationContract, so it is
 * not a service operation.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Datenzugriff;
using Implementationen;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IBestellArtikelService : IImplementation<BestellArtikel> {

    ObservableCollection<BestellArtikel> HoleAlleFuerParameter(ServerParameter serverParameter, BestellParameter bestellParameter, int keyFili);
  }

}
