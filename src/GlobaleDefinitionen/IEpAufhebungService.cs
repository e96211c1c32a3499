using System.ServiceModel;

namespace GlobaleDefinitionen {

  /// <summary>
  /// Only HebeAuf is an OperationContract; the three other methods are available only in-process.
  /// </summary>
  [ServiceContract]
  public interface IEpAufhebungService {

    /// <summary>
    /// A label is identified by etikettenId together with keyFili.
    /// </summary>
    [OperationContract]
    FehlerObjekt HebeAuf(ServerParameter serverParameter, string etikettenId, int keyFili);

    FehlerObjekt HebeEitiketteInAccessPointsAuf(ServerParameter serverParameter, string etikettenId, int keyFili);

    /// <summary>
    /// Falls es noch einen EPZU zur EtikettenId in der Kommissionierung gibt, so wird dieser entfernt.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="etikettenId"></param>
    /// <param name="keyFili"></param>
    /// <returns></returns>
    FehlerObjekt LoescheZuordnung(ServerParameter serverParameter, string etikettenId, int keyFili);

    /// <summary>
    /// Falls die EtikettenId in den AccessPoints vorhanden ist, wird diese entfernt.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="etikettenId"></param>
    /// <param name="keyFili"></param>
    /// <returns></returns>
    FehlerObjekt HebeAufFallsVorhanden(ServerParameter serverParameter, string etikettenId, int keyFili);
  }

}
