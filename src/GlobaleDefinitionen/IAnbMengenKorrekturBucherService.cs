/*
 * WCF contract with a single booking operation for a quantity correction on one ANB position,
 * given booking quantities, prices and print defaults, returning a list of positions inside
 * Ergebnis.
 */
using System.Collections.Generic;
using System.ServiceModel;
using global::GlobaleDefinitionen;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IAnbMengenKorrekturBucherService {

    [OperationContract]
    Ergebnis<List<AnbPosition>> Buche(ServerParameter serverParameter, WareneingangBuchungsParameter buchungsParameter, IList<Buchungsmenge> buchungsmengen, AnbPosition anbPosition, IList<PreisPosition> preise, DruckVorgabe druckVorgaben, string keyBeig);

  }

}
