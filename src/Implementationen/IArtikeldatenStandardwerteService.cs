/*
 * Defines a WCF contract for creating Artikeldaten and applying default values to them. Only the
 * two methods marked [OperationContract] are offered to WCF clients. ErzeugeArtikel and
 * Initialisiere can be called only through the interface in-process.
 */
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;
using System.ServiceModel;

namespace Implementationen
{
    [ServiceContract]
    public interface IArtikeldatenStandardwerteService 
    {
        Artikeldaten ErzeugeArtikel(ServerParameter serverParameter);

        [OperationContract]
        Artikeldaten ErzeugeArtikelMitStandardwerten(ServerParameter serverParameter, bool lfdnrZuruecksetzen);

        [OperationContract]
        Artikeldaten SetzeStandardwerte(ServerParameter serverParameter, Artikeldaten artikeldaten, bool artikelWirdGespeichert);

        void Initialisiere(IDbZugriff dbZugriff);
    }
}
