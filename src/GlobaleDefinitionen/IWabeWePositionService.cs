/*
 * Loads WabeWePosition rows matching filter criteria. InitialisiereImplementation hands the
 * implementation an IDbZugriff database access object.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    public interface IWabeWePositionService
    {
        void InitialisiereImplementation(IDbZugriff dbZugriff);
        ObservableCollection<WabeWePosition> HoleAlleFuerFilter(ServerParameter parameter,
                                                                IList<Filterkriterium> filterkriterien);
    }
}
