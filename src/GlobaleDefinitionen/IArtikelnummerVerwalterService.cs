/*
 * WCF contract deriving article-number information or the article number itself from an article;
 * the flag decides whether the running number is reset when the article number changes.
 */
using System.ServiceModel;
using Implementationen;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IArtikelnummerVerwalterService {

    [OperationContract]
    ArtikelnummerInformation ErmittleArtikelnummerInformationenAus(ServerParameter parameter, Artikel artikel);

    [OperationContract]
    string ErmittleArtikelnummerAus(ServerParameter parameter, Artikel artikel, bool lfdNrBeiArtikelnrAenderungZuruecksetzen);
  }

}
