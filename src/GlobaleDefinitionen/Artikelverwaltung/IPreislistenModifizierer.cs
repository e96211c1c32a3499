/*
 * Declares operations on an observable list of PreisPosition entries: clearing it, switching its
 * currency, refreshing it, and creating a new price from an existing one.
 */
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    public interface IPreislistenModifizierer
    {
        void PreislisteLeeren(ObservableCollection<PreisPosition> preisListe);
        void SetzeWaehrung(ObservableCollection<PreisPosition> preisListe, string neueWaehrung);
        PreisPosition ErzeugeNeuenPreisAus(PreisPosition ppos);
        void Aktualisiere(ObservableCollection<PreisPosition> preisListe);
    }
}
