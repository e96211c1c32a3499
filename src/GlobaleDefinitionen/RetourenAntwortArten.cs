/*
 * Answer kinds to a return: accepted 0, rejected 1, replacement article 2.
 */
using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
  public enum RetourenAntwortArten
  {
      Akzeptiert = 0,
      Abgelehnt = 1,
      Ersatzartikel = 2
  }
}
