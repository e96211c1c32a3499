using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;
using GlobaleDefinitionen;
using IAbbildungBasis = GlobaleDefinitionen.Interfaces.IAbbildungBasis;

namespace ElvoNex.GlobaleDefinitionen
{
  /// <summary>
  /// Objekte von diesem Typ knöpfen von einem Artikel sein Etikett ab.
  /// </summary>
  public class EtikettenBindungsAufhebung
  {
    /// <summary>
    /// Der Barcode des Etiketts, deren Zuordnung aufgehoben werden soll
    /// </summary>
    public string EtikettenBarcode { get; set; }
  }
}
