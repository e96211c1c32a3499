/*
 * Service contract for Pmak heads that offers all, not-expired and expired listings plus a lookup
 * by keyPmak.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IPmakService : IImplementation<Pmak>
    {
        ObservableCollection<Pmak> HoleAlleKopfdaten(ServerParameter serverParameter); 
        ObservableCollection<Pmak> HoleAlleNichtAbgelaufendenKopfdaten(ServerParameter serverParameter);
        ObservableCollection<Pmak> HoleAlleAbgelaufendenKopfdaten(ServerParameter serverParameter);
        /// <summary>
        /// Unlike IPmaAktionService.HoleKopfFuer, this lookup returns a collection rather than a
        /// single Pmak.
        /// </summary>
        ObservableCollection<Pmak> HoleKopfFuer(ServerParameter serverParameter, int keyPmak);
    }
}
