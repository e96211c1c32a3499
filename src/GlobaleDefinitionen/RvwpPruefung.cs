/*
 * Validates an Rvwp row: the article group key and branch key must be non-zero, and gross and net
 * purchase prices must be positive. All four checks run regardless of propertyName, and each
 * failure adds its own Fehler. Example: rvwp_key_agru 0 and rvwp_ek_netto -1 give two messages.
 */
using ElvoNex.Resourcen;
using JetBrains.Annotations;

namespace GlobaleDefinitionen
{
    [UsedImplicitly]
    public class RvwpPruefung : PruefungBasis<Rvwp>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Rvwp element, string propertyName)
        {
            var rueckgabewert = new FehlerObjekt();

            if (element.rvwp_key_agru == 0)
            {
                rueckgabewert.Add(new Fehler{Fehlermeldung = StaticsResourcen.Resourcen["Der_Artikel_darf_nicht_null_sein"]});
            }
            if (element.rvwp_key_fili == 0)
            {
                rueckgabewert.Add(new Fehler { Fehlermeldung = StaticsResourcen.Resourcen["Die_Filiale_ist_nicht_angegeben"] });
            }
            // Zero fails as well as negative values, for both gross and net.
            if (element.rvwp_ek_brutto <= 0)
            {
                rueckgabewert.Add(new Fehler { Fehlermeldung = StaticsResourcen.Resourcen["Der_Brutto_muss_groesser_als_0_sein"] });
            }
            if (element.rvwp_ek_netto <= 0)
            {
                rueckgabewert.Add(new Fehler { Fehlermeldung = StaticsResourcen.Resourcen["Der_Netto_muss_groesser_als_0_sein"] });
            }

            return rueckgabewert;
        }
    }
}
