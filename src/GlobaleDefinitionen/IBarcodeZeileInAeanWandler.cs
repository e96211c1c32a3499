using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {

  /// <summary>
  /// One barcode line may yield several Aean entries; the client number is passed as a byte.
  /// </summary>
  public interface IBarcodeZeileInAeanWandler {

    /// <summary>
    /// Liefert mindestens ein Element - oder eine Exception bei bestimmten Fehlern.
    /// </summary>
    /// <param name="barcodeZeile"></param>
    /// <param name="mandant"></param>
    /// <returns></returns>
    IList<Aean> Wandle(BarcodeZeile barcodeZeile, byte mandant);

  }

}
