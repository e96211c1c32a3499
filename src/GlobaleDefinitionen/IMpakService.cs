/*
 * Contract listing Mpak heads (all, not expired, or expired) and loading one head by keyMpak. None
 * of its methods carries OperationContract, so WCF does not expose them.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IMpakService: IImplementation<Mpak>
    {
        ObservableCollection<Mpak> HoleAlleAktionen(ServerParameter serverParameter);

        ObservableCollection<Mpak> HoleAlleNichtAbgelaufendenAktionen(ServerParameter serverParameter);

        ObservableCollection<Mpak> HoleAlleAbgelaufendenAktionen(ServerParameter serverParameter);

        Mpak HoleKopfFuer(ServerParameter serverParameter, int keyMpak);
    }
}
