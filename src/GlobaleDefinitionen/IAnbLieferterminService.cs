/*
 * WCF service contract that sets one delivery date on a list of selected ANB positions and reports
 * problems as a FehlerObjekt, on top of the inherited IImplementation operations.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Datenzugriff;
using Implementationen;
using global::GlobaleDefinitionen;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IAnbLieferterminService : IImplementation<AnbAusgewaehltePosition> {

    [OperationContract]
    FehlerObjekt AktualisiereLiefertermin(ServerParameter parameter, IList<AnbAusgewaehltePosition> ausgewaehltePositionen, DateTime liefertermin);

  }

}
