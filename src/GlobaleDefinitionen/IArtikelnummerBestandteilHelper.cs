/*
 * Builds an article-number component collection from a list of article properties.
 */
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {

  public interface IArtikelnummerBestandteilHelper {

    IArtikelnummerBestandteile ErzeugeBestandteileFuer(IList<Artikeleigenschaft> artikeleigenschaften);
  }

}
