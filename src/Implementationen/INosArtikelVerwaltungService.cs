/*
 * Defines a WCF contract for NOS data, in which all four methods are exposed. Reads identify the
 * entry by keyagru, keyaaus and keylief. SpeichereNosAktiv identifies it by keyagru and keyaaus
 * alone.
 */
using System.ServiceModel;
using GlobaleDefinitionen;

namespace Implementationen
{
    [ServiceContract]
    public interface INosArtikelVerwaltungService
    {
        [OperationContract]
        NosInfo LiefereNosStatusFuer(ServerParameter serverParameter, int keyagru, byte keyaaus, int keylief);

        [OperationContract]
        bool IstDerLieferantNosAktiv(ServerParameter serverParameter, int keyagru, byte keyaaus, int keylief);

        [OperationContract]
        FehlerObjekt SpeichereNosFuer(ServerParameter serverParameter, ArtikelNosInfo artikelNosInfo, bool nosAktivBeimArtikel);

        [OperationContract]
        FehlerObjekt SpeichereNosAktiv(ServerParameter serverParameter, int keyagru, byte keyaaus, bool nosAktivBeimArtikel);
    }
}
