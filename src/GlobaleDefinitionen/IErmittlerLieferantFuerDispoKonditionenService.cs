/*
 * WCF contract that determines the supplier, as Lief, for an article key.
 */
using System.ServiceModel;
using Implementationen;
using ElvoNex.Datenzugriff;
using ElvoNex.GlobaleDefinitionen;


namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IErmittlerLieferantFuerDispoKonditionenService {

    [OperationContract]
    Lief ErmittleLieferantFuer(ServerParameter parameter, int keyAgru);

  }

}
