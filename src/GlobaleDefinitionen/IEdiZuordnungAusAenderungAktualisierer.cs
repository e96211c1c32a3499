/*
 * Updates EDI assignments of an article from a list of changes; Initialisiere hands the
 * implementation a database access object.
 */
using System.Collections.Generic;
using ElvoNex.Datenzugriff;
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen {

  public interface IEdiZuordnungAusAenderungAktualisierer {

    void Aktualisiere(ServerParameter parameter, Artikeldaten artikel, IList<Aenderung> aenderungen);

    void Initialisiere(IDbZugriff dbZugriff);

  }

}
