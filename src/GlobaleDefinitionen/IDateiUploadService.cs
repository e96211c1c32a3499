/*
 * WCF contract that checks free drive space at a transfer path and uploads image bytes to a named
 * path, with a flag for outdated files.
 */
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IDateiUploadService {

    [OperationContract]
    Ergebnis PruefeLaufwerksFreiePlatz(ServerParameter serverParameter, string iposTransferpfad);

    [OperationContract]
    Ergebnis LadeBildDateiHoch(ServerParameter serverParameter, string dateinameMitPfad, byte[] bildDateiInhalt, bool dateiIstVeraltet);

  }

}
