/*
 * Side of a transfer cancellation, shipping or receiving, as passed to BucheTransferStornos.
 */
using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    public enum TrfsStornoTypEnum
    {
        Versand = 0,
        Empfang = 1
    }
}
