/*
 * Kabt status codes; only cancelled (5) and booked (9) are named.
 */
using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    public enum KabtStatusEnum
    {
        Storniert = 5,
        Gebucht = 9
    }
}
