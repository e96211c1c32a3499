/*
 * WCF contract for ListenArtikel lists. It offers a search by keyLief, modell and bestellnummer,
 * plus three loaders that each take a List of keyAgru and return ListenArtikel with images,
 * manufacturer data or properties.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IListenArtikelService
    {
        [OperationContract]
        IList<ListenArtikel> SucheArtikelFuer(ServerParameter serverParameter, int keyLief, string modell, string bestellnummer);


        [OperationContract]
        IList<ListenArtikel> LadeBilderFuer(ServerParameter serverParameter, List<int> keyAgruListe);

        [OperationContract]
        IList<ListenArtikel> LadeHerstellerdatenFuer(ServerParameter serverParameter, List<int> keyAgruListe);

        [OperationContract]
        IList<ListenArtikel> LadeEingenschaftenFuer(ServerParameter serverParameter, List<int> keyAgruListe);
    }
}
