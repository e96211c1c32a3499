/*
 * Customer status codes: open 0, notified 1, done 9.
 */
using FileHelpers;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    public enum StatusKundeEnum
    {
        Offen = 0,
        Benachrichtigt = 1,
        Erledigt = 9
    }
}
