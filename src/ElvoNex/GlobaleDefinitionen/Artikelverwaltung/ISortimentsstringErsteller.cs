/*
 * Contract that turns a list of booking positions into a single assortment string.
 */
using System.Collections.Generic;
using GlobaleDefinitionen.Buchungen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public interface ISortimentsstringErsteller
    {
        string Erstelle( IList<IBuchungsPosition> positionen );
    }
}
