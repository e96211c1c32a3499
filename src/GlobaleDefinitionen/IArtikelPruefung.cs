/*
 * Validation contract that checks one mapped element and reports the outcome as a FehlerObjekt.
 */
using ElvoNex.Tools;

namespace GlobaleDefinitionen {
  public interface IArtikelPruefung {

    FehlerObjekt Pruefe(IAbbildung element);

  }

}
