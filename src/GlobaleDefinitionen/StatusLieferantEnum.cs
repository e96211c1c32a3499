/*
 * Supplier status codes with gaps: recorded 0, closed 1, published 3, reminded 5, done 9.
 */
using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    public enum StatusLieferantEnum
    {
        Erfasst = 0,
        Abgeschlossen = 1,
        Veroeffentlicht = 3,
        Angemahnt = 5,
        Erledigt = 9
    }
}
