/*
 * WCF contract returning the mail accounts valid for customer orders and the document texts of one
 * mail account, both wrapped in Ergebnis.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Datenzugriff;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IBlgmService : IImplementation<Blgm> {

    [OperationContract]
    Ergebnis<IList<Blgm>> HoleGueltigeMailkontenFuerKundenbestellung(ServerParameter serverParameter);

    [OperationContract]
    Ergebnis<IList<Blgm>> HoleBelegTexteFuerEinKonto(ServerParameter serverParameter, int keyMkto);

  }

}
