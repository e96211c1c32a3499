using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen;
using Implementationen;

namespace GlobaleDefinitionen {

  /// <summary>
  /// Only the last three methods are OperationContracts; the others are reachable only in-process.
  /// </summary>
  [ServiceContract]
  public interface IBpagService : IImplementation<Bpag> {

    /// <summary>
    /// von and bis bound the period; keyAaus is a byte.
    /// </summary>
    ObservableCollection<Bpag> ErmittleOffeneDispoMengeFuer(ServerParameter parameter, int keyAgru, byte keyAaus, DateTime von, DateTime bis);

    IList<Bpag> HoleAlleFuerAuftragsNrLieferant(ServerParameter parameter, IList<Filterkriterium> filter, string auftragsnr);

    IList<Bpag> HoleAlleOhneAuftragsNrLieferant(ServerParameter parameter, IList<Filterkriterium> filter);

    /// <summary>
    /// Unlike IBkopService.AktualisiereEdiDateiInfos, no order number text is passed.
    /// </summary>
    FehlerObjekt AktualisiereEdiDateiInfos(ServerParameter parameter, int bestNr, string bestDatei);

    /// <summary>
    /// Liefert die nächste Liefertmin. für angegebenen Artikel.
    /// </summary>
    /// <param name="parameter"></param>
    /// <param name="keyAgru"></param>
    /// <param name="keyAaus"></param>
    /// <returns></returns>
    DateTime? ErmittleNaechstenLieferterminFuer(ServerParameter parameter, int keyAgru, byte keyAaus);

    /// <summary>
    /// Bei einem Update der BpaG-Positionen wird ab hier die zugeordnete Verteilung der Filialen in die AufPr-Positionen geschrieben.
    /// WICHTIG: Wird also vom Client die Verteilung für eine Filiale geändert, DARF diese Methode nicht aufgerufen werden!
    /// </summary>
    /// <param name="serverParameter"></param>
    /// <param name="parameterListe"></param>
    /// <param name="keyVert"></param>
    /// <returns></returns>
    FehlerObjekt AendereVerteilung(ServerParameter serverParameter, IList<BpagParameter> parameterListe, int keyVert);

    /// <summary>
    /// Ermittelt die Dispo-Gesamtmenge über alle Artikel der Dispo-Positionen für die nächsten 7 Tage ab heute.
    /// </summary>
    /// <param name="parameter"></param>
    /// <returns></returns>
    [OperationContract]
    int ErmittleDispomengeDerNaechsten7Tage(ServerParameter parameter);

    /// <summary>
    /// Ermittelt die NOS-Menge berechnet aus Sollmenge-minus-UsedStock über alle Artikel-Dispo-Positionen.
    /// </summary>
    /// <param name="parameter"></param>
    /// <returns></returns>
    [OperationContract]
    int ErmittleNosDispomenge(ServerParameter parameter);

    /// <summary>
    /// Returns a Bpag, not a plain count, even though the name asks for the number of branches.
    /// </summary>
    [OperationContract]
    Bpag ErmittleAnzahlDerFilialenImAuftrag(ServerParameter parameter, int bestNr);
  }

}
