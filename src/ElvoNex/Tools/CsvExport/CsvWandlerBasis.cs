using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FileHelpers;

namespace ElvoNex.Tools.CsvExport
{
    /// <summary>
    /// Converts source objects into CSV records and writes them through FileHelpers; the record
    /// attributes of TZiel decide the columns and the separator.
    /// </summary>
    public abstract class CsvWandlerBasis<TQuelle, TZiel> where TZiel : class
    {
        protected abstract TZiel _Wandle(TQuelle quelle);

        /// <summary>
        /// One CSV row per source object, in the order of the list.
        /// </summary>
        public string ErstelleCsv(IEnumerable<TQuelle> quellen)
        {
            var engine = new FileHelperEngine<TZiel>();
            return engine.WriteString(quellen.Select(_Wandle));
        }

        /// <summary>
        /// The number in the text, or null where the text is empty or not a number.
        /// </summary>
        protected decimal? _ErmittleDecimalAus(string wert)
        {
            decimal ergebnis;
            if (decimal.TryParse(wert, NumberStyles.Number, CultureInfo.InvariantCulture, out ergebnis))
            {
                return ergebnis;
            }
            return null;
        }
    }
}
