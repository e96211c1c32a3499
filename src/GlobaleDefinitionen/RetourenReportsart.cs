/*
 * Report kinds for returns: customer 0, stock 1, reminder 2.
 */
using FileHelpers;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    public enum RetourenReportsart
    {
        Kunde = 0,
        Lager = 1,
        Mahnung = 2
    }
}
