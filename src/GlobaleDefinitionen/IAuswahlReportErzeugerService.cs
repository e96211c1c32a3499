/*
 * WCF contract that produces a report for a list of selections as a byte array, formatted with an
 * article format string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IAuswahlReportErzeugerService {

    [OperationContract(Name = "ErstelleReport")]
    byte[] ErstelleReport(ServerParameter serverParameter, IList<Auswahl> auswahlen, string artikeformatstring);
  }

}
