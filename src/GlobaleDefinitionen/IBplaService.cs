using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using Implementationen;

namespace GlobaleDefinitionen {

  /// <summary>
  /// LoescheFuer is not an OperationContract, so it can be called only in-process.
  /// </summary>
  [ServiceContract]
  public interface IBplaService : IImplementation<Bpla>  {

    /// <summary>
    /// Löscht die Platz-Informationen für die angegebene Bestellnummer.
    /// </summary>
    /// <param name="parameter"></param>
    /// <param name="bestellNummer"></param>
    FehlerObjekt LoescheFuer(ServerParameter parameter, int bestellNummer);

  }

}
