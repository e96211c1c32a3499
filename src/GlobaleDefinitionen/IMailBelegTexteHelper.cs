/*
 * Generic helper that is initialised with a Mkto account, resolves a Blgm for any beleg and lists
 * Tbst entries.
 */
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen
{
    public interface IMailBelegTexteHelper
    {
        void Initialisere<T>(ServerParameter serverParameter, Mkto mkto);
        Blgm BelegTexteAufloesen<T1>(T1 beleg);
        ObservableCollection<Tbst> GetListe<T>(T obj);
    }
}
