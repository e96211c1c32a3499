/*
 * Receives its IDbZugriff through InitialisiereDbZugriff. Erstelle handles the selected positions
 * for a KundSuche customer, with the two flags auftragErstellen and inOffenenAuftragBuchen.
 */
using ElvoNex.Datenzugriff;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public interface IKundenDisposInAuftragsbestaetigungAufloeser
    {
        void InitialisiereDbZugriff(IDbZugriff dbzugriff);
        Ergebnis Erstelle(ServerParameter serverParameter, IList<KundeEinerDispoZuordnenAuswahl> positionen, KundSuche kunde, string bemerkung, bool auftragErstellen, bool inOffenenAuftragBuchen);
    }
}
