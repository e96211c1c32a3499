/*
 * Declares one method that takes an ANB position, booking quantities and goods-receipt booking
 * parameters, plus two settable lists of booking quantities, one for goods receipt and one for
 * dispo-minus amounts.
 */
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {
  public interface IAnbBuchungsmengenErmittler {

    void Ermittle(AnbPosition anbPosition, IList<Buchungsmenge> buchungsmengen, WareneingangBuchungsParameter buchungsParameter);

    IList<Buchungsmenge> WareneingangsMengen { get; set; }

    IList<Buchungsmenge> DispoMinusMengen { get; set; }

  }

}
