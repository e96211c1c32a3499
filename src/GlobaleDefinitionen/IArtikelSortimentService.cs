/*
 * WCF contract for article assortments that saves one assortment inside a transaction already open
 * on the caller's side, besides the inherited generic operations.
 */
using System.ServiceModel;
using ElvoNex.Datenzugriff;
using Implementationen;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IArtikelSortimentService : IImplementation<ArtikelSortiment> {

    [OperationContract]
    FehlerObjekt SpeichereArtikelSortimentInBestehenderTransaktion(ServerParameter parameter, ArtikelSortiment artikelSortiment);
  }

}
