/*
 * Contract with one void method that updates the Fedas value on the article data passed in.
 */
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {

  public interface IArtikelnummerBestandteilFedasAktualisierer {

    void AktualisiereFedas(Artikeldaten artikel);

  }

}
