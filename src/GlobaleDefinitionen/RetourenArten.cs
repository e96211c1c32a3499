/*
 * Distinguishes customer returns (0) from stock returns (1).
 */
using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
  public enum RetourenArten
  {
      KundenRetoure = 0,
      LagerRetoure = 1
  }
}
