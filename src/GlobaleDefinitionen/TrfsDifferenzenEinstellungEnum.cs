/*
 * How transfer differences are handled: kept, booked back, or booked as a stock return.
 */
namespace GlobaleDefinitionen
{
    public enum TrfsDifferenzenEinstellungEnum
    {
        BleibenErhalten = 0,
        ZurueckBuchen = 1,
        AlsLagerretoureBuchen = 2
    }
}
