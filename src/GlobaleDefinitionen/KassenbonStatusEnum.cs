/*
 * Receipt status codes with gaps: 0, 1, 4, 5, 7 and 9 are named, and values in between are not.
 */
using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    public enum KassenbonStatusEnum
    {
        Offen = 0,
        Geparkt = 1,
        PositionsStorno = 4,
        BonStorno = 5,
        Eingefuegt = 7,
        Gebucht = 9
    }
}
