/*
 * List of article-number components with an update against an article, property info input, and a
 * check whether a named property belongs to the number.
 */
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {

  public interface IArtikelnummerBestandteile : IList<IArtikelnummerBestandteil> {

    IArtikelnummerBestandteile Aktualisiere(Artikeldaten artikel);

    void Mit(EigenschaftsInformation info);

    bool IstBestandteilDerArtikelnummer(string eigenschaft);
  }
}
