/*
 * Validates article prices, either per named property with error details or as one overall
 * yes-or-no check.
 */
using ElvoNex.Tools;

namespace GlobaleDefinitionen {
  public interface IArtikelpreisePruefung {

    FehlerObjekt FuehrePruefungenDurch(Artikelpreise artikelpreise, string propertyName);

    bool SindDieDatenValide(Artikelpreise element);

  }

}
