using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Schnittstelle für Aktionspreiszugriffe.
    /// </summary>
    [ServiceContract]
    public interface IAktionspreisService : IImplementation<Aktionspreis>
    {
        /// <summary>
        /// Lädt die Aktionspreise einer Artikelausführung.
        /// </summary>
        /// <param name="serverParameter">Das aufrufende Parameter</param>
        /// <param name="keyAgru">Der Artikel</param>
        /// <param name="keyAaus">Die Ausführung</param>
        /// <returns>Die Aktionspreise</returns>
        [OperationContract]
        Ergebnis<ObservableCollection<Aktionspreis>> LadeAktionspreise( ServerParameter serverParameter, int keyAgru, byte keyAaus );
    }
}
