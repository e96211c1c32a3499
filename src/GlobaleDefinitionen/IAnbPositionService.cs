using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

using ElvoNex.Datenzugriff;
using Implementationen;
using ElvoNex.WinWa.Artikelverwaltung;

namespace GlobaleDefinitionen {
  /// <summary>
  /// Every member here is an OperationContract, so each call crosses the WCF boundary and its
  /// arguments are serialized.
  /// </summary>
  [ServiceContract]
  public interface IAnbPositionService : IImplementation<AnbPosition> {

    /// <summary>
    /// Ermittelt alle ANB-Positionen, welche mit den angegebenen Filtern übereinstimmen.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="auftragsauswahlFilterParameter"></param>
    /// <returns></returns>
    [OperationContract]
    ObservableCollection<AnbPosition> HoleAlleFuerFilterSuchParameter(ServerParameter serverParameter, AnbAuftragsauswahlFilterParameter auftragsauswahlFilterParameter);

    /// <summary>
    /// Rundet auf volle Euro hoch oder ab - entsprechend der eingestellten Option je Mandant.
    /// </summary>
    /// <param name="anbRabattSpeichernParameter"></param>
    [OperationContract]
    FehlerObjekt UebernehmeRabatte(AnbRabattSpeichernParameter anbRabattSpeichernParameter);

    /// <summary>
    /// Returns a list of ints for the given article keys; the same laufendeNummerZurueckSetzen flag
    /// also appears in Buche.
    /// </summary>
    [OperationContract]
    IList<int> UebernehmeSaison(ServerParameter serverParameter, Sais saison, IList<int> artikel, AenderungsInfo info, bool laufendeNummerZurueckSetzen);

    /// <summary>
    /// The booking data travels in AnbBuchungsParameter, and the outcome is reported as a
    /// FehlerObjekt rather than a result list.
    /// </summary>
    [OperationContract]
    FehlerObjekt Buche(ServerParameter serverParameter, AnbBuchungsParameter anbBuchungsParameter, bool laufendeNummerZurueckSetzen);

    [OperationContract]
    FehlerObjekt AktualisiereStatus(ServerParameter serverParameter, IList<AnbDesAdvKeys> desAdvKeys);

    /// <summary>
    /// The caller splits positions into four lists (with order, without order, DesAdv, new
    /// article), and each list is passed as its own argument.
    /// </summary>
    [OperationContract]
    AnbPositionsListen HoleAnbPositionsListenFuer(ServerParameter serverParameter, IList<AnbAusgewaehltePosition> positionenMitAuftrag, IList<AnbAusgewaehltePosition> positionenOhneAuftrag, IList<AnbAusgewaehltePosition> positionenFuerDesAdv, IList<AnbAusgewaehltePosition> positionenFuerNeuenArtikel);

    /// <summary>
    /// Same signature as IBpagService.AendereVerteilung, which must not be called once the client
    /// has changed the distribution for one branch.
    /// </summary>
    [OperationContract]
    FehlerObjekt AendereVerteilung(ServerParameter serverParameter, IList<BpagParameter> parameterListe, int keyVert);

    /// <summary>
    /// Die Mengen der AnbPositionen werden gegen die Mengen im BPAG-Bereich überprüft. Die Eigenschaft AnbPosition.BpagBestellmenge nimmt ggfs. einen anderen Wert an.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="parameterListe"></param>
    /// <returns></returns>
    [OperationContract]
    IList<BpagParameter> AktualisiereGeprueft(ServerParameter serverParameter, IList<BpagParameter> parameterListe);

    /// <summary>
    /// Aktualisiert den Status der angegebenen Bestellnummern. Um auf alle Bestellnummern anzuwenden, übergabe -1 an bestellNummern.
    /// Der Status wird nicht weiter gesetzt, welchen ein noch höherer Wert hat, als im Parameter übergeben.
    /// Also z.B. wird der Status "bereit zum Druck" nie mehr auf "offen" gesetzt, sofern der PDF bereits abgedruckt wurde, siehe InterneBestellung.IDFACT_DRUCK_STATUS.
    /// Die Liste updatedBestellnummern enthält nur die tatsächlich updateten Belege.
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="bestellNummern"></param>
    /// <param name="status"></param>
    /// <returns></returns>
    [OperationContract]
    List<int> AktualisiereBestellstatus(ServerParameter serverParameter, List<int> bestellNummern, byte status);

    /// <summary>
    /// Takes a BuchungVerteilung from the Buchungen namespace, not a BpagParameter list as
    /// AendereVerteilung does.
    /// </summary>
    [OperationContract]
    FehlerObjekt VerteilungAnwenden(ServerParameter serverParameter, Buchungen.BuchungVerteilung parameter);

    /// <summary>
    /// The season is an int key here, whereas UebernehmeSaison takes a Sais object.
    /// </summary>
    [OperationContract]
    FehlerObjekt UebernehmeAuftragsSaison(ServerParameter serverParameter, int saison, IList<int> bkopBestnr);

    /// <summary>
    /// Returns a plain List, while the manufacturer or supplier variant below returns an
    /// ObservableCollection.
    /// </summary>
    [OperationContract]
    List<Akek> HoleEinkaufskonditionenFuer(ServerParameter serverParameter, IList<int> akezKeyListe);

    [OperationContract]
    ObservableCollection<Akek> HoleEinkaufskonditionenFuerHerstellerOderLieferant(ServerParameter serverParameter, AnbAkekSelectParameter selectParameter);

    /// <summary>
    /// Returns a dedicated result type instead of a FehlerObjekt.
    /// </summary>
    [OperationContract]
    AnbErweiterteRabatteBuchungsergebnis UebernehmeEinkaufskonditionen(ServerParameter serverParameter, AnbErweiterteRabatteUebernehmenParameter rabattParameter);

    /// <summary>
    /// rechnungsDatum may be null; the delivery note and invoice numbers are strings passed once
    /// for all given wkop keys.
    /// </summary>
    [OperationContract]
    FehlerObjekt UebernehmeLieferscheinRechnungsNummer(ServerParameter serverParameter, IList<int> wkopListe, string lieferscheinNummer, string rechnungsNummer, DateTime? rechnungsDatum);

  }

}
