using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen {

  /// <summary>
  /// Löst die in der Auswahl-Tabelle enthaltenen Auswahlen in Rechungen auf.
  /// </summary>
  public interface IAuswahlInRechnungAufloeser {

    /// <summary>
    /// auswahlenZusammenfassen decides whether selections may be combined into shared invoices;
    /// keyFili applies to all of them.
    /// </summary>
    ErgebnisListe Erstelle(ServerParameter parameter, IList<Auswahl> auswahlen, int keyFili, bool auswahlenZusammenfassen);
  }

}
