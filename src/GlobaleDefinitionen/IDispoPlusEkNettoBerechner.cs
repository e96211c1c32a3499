/*
 * Computes net purchase prices from extended discount parameters, either across a list of
 * dispo-plus positions or for one branch, gross price and costs, plus the discount on its own.
 */
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {

  public interface IDispoPlusEkNettoBerechner {

    void BerechneEkNettoFuer(IList<BuchungDispoPlusPosition> positionen, ErweiterteRabattParameter erweiterteRabattliste);

    decimal BerechneEkNetto(int keyFili, decimal ekBrutto, decimal kosten, ErweiterteRabattParameter erweiterteRabattParameter);

    decimal BerechneRabatt(int keyFili, ErweiterteRabattParameter erweiterteRabattParameter);
  }

}
