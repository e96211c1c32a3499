/*
 * WCF contract that loads EDI order positions for a list of order numbers as an observable
 * collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IEdiBestellungPositionService : IImplementation<EdiBestellungPosition> {

    [OperationContract]
    ObservableCollection<EdiBestellungPosition> LadeBestellungPositionen(ServerParameter serverParameter, List<int> bestellNummern);
  }

}
