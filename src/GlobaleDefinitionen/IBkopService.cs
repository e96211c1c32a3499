using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IBkopService : IImplementation<Bkop> {

    /// <summary>
    /// keyVert may be null; the Praefix variant below also sets the start of the order number.
    /// </summary>
    [OperationContract]
    Bkop ErstelleNeuenAuftrag(ServerParameter parameter, int keyLief, int? keyVert);

    [OperationContract]
    Bkop ErstelleNeuenAuftragMitPraefix(ServerParameter parameter, int keyLief, int? keyVert, string auftragsnummerPraefix);

    /// <summary>
    /// keyFiliLieferort may be null; the supplier key and bkopBeig are always required.
    /// </summary>
    [OperationContract]
    Bkop SucheOffenenAuftrag(ServerParameter parameter, int keyLief, string bkopBeig, int? keyFiliLieferort);

    /// <summary>
    /// Ermittelt die zeitlich zuletzt angelegte Auftragsnummer anhand der übergebenen Zeichenkette.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="auftragsnummer"></param>
    /// <returns></returns>
    [OperationContract]
    string HoleLetzteAuftragsnummer(ServerParameter serverParameter, string auftragsnummer);

    /// <summary>
    /// Returns int?, so callers must handle a null supplier key.
    /// </summary>
    [OperationContract]
    int? HoleKeyLiefDerLetztenBestellungFuer(ServerParameter parameter, int keyAgru);
    /// <summary>
    /// Returns every order number matching the given text, unlike HoleLetzteAuftragsnummer, which
    /// returns one.
    /// </summary>
    [OperationContract]
    IList<string> HoleAuftragsnummern(ServerParameter serverParameter, string auftragsnummer);

    /// <summary>
    /// Status, supplier order number and note are written together for one order.
    /// </summary>
    [OperationContract]
    void AktualisiereMitStatusWeUndAuftragsNrLieferant(ServerParameter serverParameter, int bestNr, byte statusWe, string auftragsNrLieferant, string hinweis);

    /// <summary>
    /// Errors come back here as a Fehler sequence, not as a FehlerObjekt.
    /// </summary>
    [OperationContract]
    IEnumerable<Fehler> AktualisiereBemerkung(ServerParameter serverParameter, int bestellNr, string bemerkung);

    /// <summary>
    /// artEdiPdf may be null.
    /// </summary>
    [OperationContract]
    IEnumerable<Fehler> AktualisiereArtEdiPdf(ServerParameter serverParameter, int bestellNr, byte? artEdiPdf);

    /// <summary>
    /// Shares its name with methods in IBpagService and IBparService, but this one also takes
    /// auftragsNr and is exposed through WCF.
    /// </summary>
    [OperationContract]
    FehlerObjekt AktualisiereEdiDateiInfos(ServerParameter serverParameter, int bestNr, string bestDatei, string auftragsNr);

    [OperationContract]
    Bkop HoleJuengstenOffenenAuftrag(ServerParameter parameter, int keyLief);

    /// <summary>
    /// Setzt den Status für die Bestellnummern auf Status = InterneBestellung.IDFACT_STATUS_BESTELLT.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="bestNrListe"></param>
    /// <returns>FehlerObjekt, falls was schief geht; sonst Null</returns>
    [OperationContract]
    FehlerObjekt SetzeStatusAufBestellt(ServerParameter serverParameter, List<int> bestNrListe);

    /// <summary>
    /// Setzt den Status für die Bestellnummern auf Status = InterneBestellung.IDFACT_STATUS_BESTELLT.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="bestNrListe"></param>
    /// <returns></returns>
    [OperationContract]
    FehlerObjekt SetzeStatusAufBestelltUndDruckDatum(ServerParameter serverParameter, List<int> bestNrListe);

    /// <summary>
    /// Aktualisiert die Saison-Referenz des Auftragskopf-Kontensatzes sowie die Artikeldaten.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="saison"></param>
    /// <param name="bestellNummern"></param>
    /// <returns></returns>
    [OperationContract]
    FehlerObjekt AktualisiereAuftragsSaison(ServerParameter serverParameter, int saison, IList<int> bestellNummern);
    
    /// <summary>
    /// Looks up an order by its number text; HoleBkopFuerBestellnummer looks one up by the int
    /// order number.
    /// </summary>
    [OperationContract]
    Bkop HoleBkopFuer(ServerParameter parameter, string auftragsnummer);

    [OperationContract]
    Bkop HoleBkopFuerBestellnummer(ServerParameter parameter, int bestellNr);

    /// <summary>
    /// keyFiliLieferort, keySaison and keyVert may each be null.
    /// </summary>
    [OperationContract]
    Bkop HoleJuengsteOffeneAuftragMitSaisonUndLieferort(ServerParameter serverParameter, int keyLief, string bkopBeig, int? keyFiliLieferort, int? keySaison, int? keyVert);

    /// <summary>
    /// Changes the supplier of an order addressed by its number text, not by bestNr.
    /// </summary>
    [OperationContract]
    FehlerObjekt AktualisiereLieferant(ServerParameter serverParameter, string auftragsnummer, int keyLief);

    [OperationContract]
    FehlerObjekt AktualisiereAuftrag(ServerParameter serverParameter, Bkop bkop);

  }
}
