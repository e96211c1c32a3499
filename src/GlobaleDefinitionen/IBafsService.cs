/*
 * Contract for Bafs records; its two lookups, with or without a supplier order number, carry no
 * OperationContract and so are not exposed as service operations.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Implementationen;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IBafsService : IImplementation<Bafs>  {

    IList<Bafs> HoleAlleFuerAuftragsNrLieferant(ServerParameter parameter, IList<Filterkriterium> filter, string auftragsnr);

    IList<Bafs> HoleAlleOhneAuftragsNrLieferant(ServerParameter parameter, IList<Filterkriterium> filter);

  }

}
