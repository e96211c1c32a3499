/*
 * Turns booking positions into one string of PosRef+Menge entries, adding #Key when Key is
 * positive. Aggregate appends to an empty seed, so every entry, the last one included, ends with a
 * comma. For example, (PosRef 7, Menge 2, Key 0) and (9, 1, 4) give "7+2,9+1#4,". A null or empty
 * list gives an empty string.
 */
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen.Buchungen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class SortimentsstringErsteller : ISortimentsstringErsteller
    {
        private const string _Sortimentstrennzeichen = ",";

        public string Erstelle(IList<IBuchungsPosition> positionen)
        {
            var ergebnis = string.Empty;
            if (positionen == null || positionen.Count == 0)
            {
                return ergebnis;
            }
            return positionen.Aggregate(ergebnis, _ErstelleSortiment);
        }

        private string _ErstelleSortiment(string sortiment, IBuchungsPosition pos)
        {
            if (pos.Key > 0)
            {
                return sortiment + $"{pos.PosRef}+{pos.Menge}#{pos.Key}{_Sortimentstrennzeichen}";
            }
            return sortiment + $"{pos.PosRef}+{pos.Menge}{_Sortimentstrennzeichen}";
        }
    }
}
