/*
 * WCF contract that books goods receipts for a batch of ANB positions in one call, using print
 * defaults and receipt booking settings, and returns positions inside an Ergebnis wrapper.
 */
using System.Collections.Generic;
using global::GlobaleDefinitionen;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IAnbWareneingangBucherService {

    /// <summary>
    /// The settings type is written with its full namespace, which pins it to
    /// ElvoNex.GlobaleDefinitionen whatever the other imported namespaces contain.
    /// </summary>
    [OperationContract]
    Ergebnis<IList<AnbPosition>> BucheWareneingaenge(ServerParameter serverParameter, IList<AnbPosition> anbpositionen, DruckVorgabe druckVorgabe,
                                                     ElvoNex.GlobaleDefinitionen.WareneingangsBuchnungsEinstellungen buchnungsEinstellungen);
  }

}
