/*
 * Result of posting a stock return: the affected return lines and an error object, exposed as
 * public fields.
 */
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen
{
    public class LagerretoureBuchenAntwort
    {
        public ObservableCollection<RetourePosition> Positionen;
        public FehlerObjekt Fehler;
    }
}
