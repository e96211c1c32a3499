/*
 * WCF contract for a CSV import that identifies each upload by its file name; the file arrives as
 * bytes, and later operations import it, check and complete the data, create master data and
 * articles, export faulty rows or delete it, each reporting through Ergebnis.
 */
using System.ServiceModel;
using Implementationen;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IAutoBridgeService: IImplementation<AutoBridge> {

    /// <summary>
    /// Only this operation receives the file content; every other operation that takes a file name
    /// gets just the name.
    /// </summary>
    [OperationContract]
    Ergebnis<AutoBridge> LadeCsvDateiHoch(ServerParameter serverParameter, string dateiname, byte[] csvDateiInhalt);

    [OperationContract]
    Ergebnis ImportiereDatei(ServerParameter serverParameter, string dateiname);

    [OperationContract]
    Ergebnis<AutoBridge> PruefeUndErgaenzeImportierteDaten(ServerParameter serverParameter, string dateiname);

    [OperationContract]
    Ergebnis StammdatenAnlegen(ServerParameter serverParameter, string dateiname);

    [OperationContract]
    Ergebnis<AutoBridge> ArtikelAnlegen(ServerParameter serverParameter, string dateiname);

    [OperationContract]
    Ergebnis<string> FehlerhafteDatensaetzeExportieren(ServerParameter serverParameter, string dateiname);

    /// <summary>
    /// Takes no file name, unlike the other operations that work on an upload.
    /// </summary>
    [OperationContract]
    Ergebnis<AutoBridge> HoleLetzteAuswertungsdaten(ServerParameter serverParameter);
    
    [OperationContract]
    Ergebnis Loeschen(ServerParameter serverParameter, string dateiname);

  }

}
