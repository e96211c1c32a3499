/*
 * WCF contract for article key figures, either written into a given Artikeldaten object or
 * returned for an article key and variant byte.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IArtikelKennzahlenErmittler {

    [OperationContract]
    void TrageWerteEin(ServerParameter serverParameter, Artikeldaten artikel);

    [OperationContract]
    ArtikeldatenKennzahlen ErmittleFuer(ServerParameter serverParameter, int keyAgru, byte keyAaus);

  }

}
