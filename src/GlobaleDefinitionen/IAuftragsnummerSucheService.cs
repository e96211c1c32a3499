/*
 * WCF contract searching order numbers by text, optional supplier key and a count, with separate
 * operations for own numbers and third-party numbers.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Datenzugriff;
using Implementationen;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IAuftragsnummerSucheService : IImplementation<Auftragsnummer> {

    [OperationContract]
    IList<Auftragsnummer> ErmittleEigeneAuftragsnummern(ServerParameter serverParameter, string auftragsnummer, int? keyLief, int anzahl);

    [OperationContract]
    IList<Auftragsnummer> ErmittleFremdAuftragsnummern(ServerParameter serverParameter, string auftragsnummer, int? keyLief, int anzahl);

  }

}
