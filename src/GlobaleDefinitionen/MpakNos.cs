/*
 * Selection between not active 0, active 1 and both 2.
 */
using FileHelpers;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    public enum MpakNos
    {
        Nichtaktiv = 0, Aktiv = 1, Alle = 2
    }
}
