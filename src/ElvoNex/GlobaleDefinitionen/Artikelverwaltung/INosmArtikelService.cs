/*
 * WCF service contract that inherits the generic IImplementation operations for NosmArtikel and
 * adds loading of order processes filtered by NosmFilterParameter, wrapped in an Ergebnis.
 */
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.NOSM;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    [ServiceContract]
    public interface INosmArtikelService : IImplementation<NosmArtikel>
    {
        [OperationContract]
        Ergebnis<NosmArtikelErgebnis> LadeBestellvorgaenge( ServerParameter serverParameter, NosmFilterParameter filterParameter );
    }
}
