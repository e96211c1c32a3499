/*
 * Loads open dispositions as observable collections, either for a keyAgru and keyAaus pair or for
 * one supplier key.
 */
using System.Collections.ObjectModel;
using Implementationen;

namespace GlobaleDefinitionen
{
    public interface IOffeneDisposService : IImplementation<OffeneDispos>
    {
        ObservableCollection<OffeneDispos> HoleOffeneDispos(ServerParameter serverParameter, int keyAgru, byte keyAaus);
        ObservableCollection<OffeneDispos> HoleOffeneDisposVonLieferant(ServerParameter serverParameter, int keylief);
    }
}
