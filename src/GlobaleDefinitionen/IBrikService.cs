using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using Implementationen;

namespace GlobaleDefinitionen {

  /// <summary>
  /// Neither lookup is an OperationContract; ErmittleLetzteImportierteDatei needs no file name.
  /// </summary>
  [ServiceContract]
  public interface IBrikService : IImplementation<Brik> {

    /// <summary>
    /// Falls IpositeSvsTransfData mehrfach existieren, wird der neuste Eintrag angefragt.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="dateiname"></param>
    /// <returns></returns>
    Brik ErmittleImportierteDatei(ServerParameter serverParameter, string dateiname);

    Brik ErmittleLetzteImportierteDatei(ServerParameter serverParameter);
  }

}
