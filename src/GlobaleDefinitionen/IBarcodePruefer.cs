/*
 * Checks a list of barcode lines and returns any problems as a FehlerObjekt.
 */
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {

  public interface IBarcodePruefer {

    FehlerObjekt Pruefe(IList<BarcodeZeile> zeilen);

  }

}
