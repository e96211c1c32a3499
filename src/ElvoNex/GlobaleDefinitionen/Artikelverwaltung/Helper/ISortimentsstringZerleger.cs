/*
 * Contract for parsing an assortment string into a list of booking positions.
 */
using System.Collections.Generic;
using GlobaleDefinitionen.Buchungen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Helper
{
    public interface ISortimentsstringZerleger
    {
        IList<IBuchungsPosition> Zerlege( string sortiment );
    }
}
