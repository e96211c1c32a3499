/*
 * Bpar contract, not marked as a service contract, that fetches key figures for an article and
 * variant, lists rows with or without a supplier order number, and updates EDI file info for an
 * order.
 */
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;
using Implementationen;

namespace GlobaleDefinitionen {

  public interface IBparService : IImplementation<Bpar> {

    KennzahlenWerteBpar HoleKennzahlenWerte(ServerParameter parameter, int keyAgru, byte keyAaus);

    IList<Bpar> HoleAlleFuerAuftragsNrLieferant(ServerParameter parameter, IList<Filterkriterium> filter, string auftragsnr);

    IList<Bpar> HoleAlleOhneAuftragsNrLieferant(ServerParameter parameter, IList<Filterkriterium> filter);

    FehlerObjekt AktualisiereEdiDateiInfos(ServerParameter parameter, int bestNr, string bestDatei);

  }

}
