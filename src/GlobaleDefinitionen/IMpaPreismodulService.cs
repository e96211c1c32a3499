/*
 * Contract loading MpaPreismodulArtikel rows for a keyMpak. None of its methods carries
 * OperationContract, so none is a WCF operation of this contract.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IMpaPreismodulService : IImplementation<MpaPreismodulArtikel>
    {
        /// <summary>
        /// Paged overload that uses the zeilenUeberspringen and zeilenAnzeigen counts. The next
        /// overload narrows the load to one keyAgru instead.
        /// </summary>
        List<MpaPreismodulArtikel> HoleMpaPreismodulArtikelFuer(ServerParameter serverParameter, IList<Ferg> fergliste, int keyMpak, int zeilenUeberspringen, int zeilenAnzeigen, string sortierung, bool bildnameHinzufuegen);
        List<MpaPreismodulArtikel> HoleMpaPreismodulArtikelFuer(ServerParameter serverParameter, IList<Ferg> fergliste, int keyMpak, string sortierung, int keyAgru);

        List<MpaPreismodulArtikel> HolePreismodulArtikelSumme(ServerParameter serverParameter, int keyMpak, KalkulationsBerechnungsart kalkArt);
    }
}
