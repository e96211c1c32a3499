/*
 * Computes lists of column indexes over an AbesGG grid: the leading columns before the first
 * booked quantity, the columns with zero quantity in every row, and the columns no row can edit. A
 * null AbesGG, a null Grid or an empty Grid gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class Spaltenfunktionen : ISpaltenfunktionen
    {
        public List<int> ErstelleListeDerVorderenNichtBebuchteSpalten(AbesGG abesGg)
        {
            if (_KeineGridDaten(abesGg)) return new List<int>();
            // The fold starts at 99 and lowers it to each row's first non-zero column. With first
            // bookings at columns 5 and 3 the result is 3, giving [0, 1, 2]. If nothing is booked,
            // the list holds 0 to 98.
            int erstebebuchtespaltennummer =
               abesGg.Grid.Aggregate(99, (current, ggRow) =>
               _ErmittelErsteSpalteMitMenge(ggRow,
                   current));
            return (_ErstelleListederErstenSpaltenOhneMenge(erstebebuchtespaltennummer));
        }

        public List<int> ErstelleListeDerNichtBebuchtenSpalten(AbesGG abesGg)
        {
            if (!_KeineGridDaten(abesGg)) return _ErstelleListeDerNichtBebuchtenSpalten(abesGg);
            return new List<int>();
        }

        public List<int> ErstelleListeDerNichtBebuchbarenSpalten(AbesGG abesGg)
        {
            if (!_KeineGridDaten(abesGg)) return _ErstelleListeDerNichtBebuchbarenSpalten(abesGg);
            return new List<int>();
        }

        private List<int> _ErstelleListeDerNichtBebuchtenSpalten(AbesGG abesGg)
        {
            List<int> nichtBebuchteSpalten = new List<int>();
            // The column count comes from the longest row. Every row is then indexed at each
            // column, so all rows need at least that many cells.
            int maxspalten = abesGg.Grid.Select(x => x.Menge.Count).Max();

            for (int i = 0; i < maxspalten; i++)
            {
                if (abesGg.Grid.All(zeile => zeile.Menge[i].Menge == 0)) nichtBebuchteSpalten.Add(i);
            }

            return nichtBebuchteSpalten;
        }

        private List<int> _ErstelleListederErstenSpaltenOhneMenge(int erstebebuchtespaltennummer)
        {
            List<int> spalten = new List<int>();

            for (int i = 0; i < erstebebuchtespaltennummer; i++) spalten.Add(i);

            return spalten;

        }

        private int _ErmittelErsteSpalteMitMenge(GGRow ggRow, int erstebebuchtespaltennummer)
        {
            // The scan stops at the row's first non-zero cell. A row with no quantities leaves the
            // running minimum unchanged.
            for (int i = 0; i < ggRow.Menge.Count; i++)
            {
                if (ggRow.Menge[i].Menge == 0) continue;
                erstebebuchtespaltennummer = System.Math.Min(i, erstebebuchtespaltennummer);
                break;
            }
            return erstebebuchtespaltennummer;
        }

        private bool _KeineGridDaten(AbesGG abesGg)
        {
            return abesGg == null || abesGg.Grid == null || abesGg.Grid.Count == 0;
        }

        private List<int> _ErstelleListeDerNichtBebuchbarenSpalten(AbesGG abesGg)
        {
            List<int> nichtBebuchbarenSpalten = new List<int>();
            int maxspalten = abesGg.Grid.Select(x => x.Menge.Count).Max();

            for (int i = 0; i < maxspalten; i++)
            {
                _FuelleListeDerNichtEditbarenSpalten(abesGg, i, nichtBebuchbarenSpalten);
            }

            return nichtBebuchbarenSpalten;
        }

        private static void _FuelleListeDerNichtEditbarenSpalten(AbesGG abesGg, int i, ICollection<int> nichtBebuchbarenSpalten)
        {
            // A column is added only when not a single row marks its cell as editable.
            if (!abesGg.Grid.Any(ggRow => ggRow.Menge[i].IstEditierbar)) nichtBebuchbarenSpalten.Add(i);
        }
    }
}
