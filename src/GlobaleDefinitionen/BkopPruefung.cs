/*
 * Validates the required fields of a Bkop order header: order number, Bestelleigenschaft, season,
 * order date and supplier key. Every failing field adds its own resource message to one
 * FehlerObjekt, so a single call can report several errors. A specific property name limits the
 * check to that field, and any other name matches no field and returns no messages.
 */
using ElvoNex.Resourcen;
using JetBrains.Annotations;

namespace GlobaleDefinitionen
{
    [UsedImplicitly]
    public class BkopPruefung : PruefungBasis<Bkop>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Bkop element, string propertyName)
        {
            var fehlerObj = new FehlerObjekt();

            // All fields are checked both for the "FeldName" request and for a whole-object check
            // with an empty or null name; a property name checks only its own field.
            var alleFelder = propertyName == "FeldName" || string.IsNullOrEmpty(propertyName);
            if ((alleFelder || propertyName == "bkop_auftragsnr") && string.IsNullOrEmpty(element.bkop_auftragsnr))
            {
                fehlerObj.Add(StaticsResourcen.Resourcen["Die_Auftragsnummer_darf_nicht_leer_sein"]);
            }
            if ((alleFelder || propertyName == "bkop_beig") && string.IsNullOrEmpty(element.bkop_beig))
            {
                fehlerObj.Add(StaticsResourcen.Resourcen["Die_Bestelleigenschaft_darf_nicht_leer_sein"]);
            }
            // A missing season and a season key of 0 are both treated as not set.
            if ((alleFelder || propertyName == "bkop_key_saison") && (element.bkop_key_saison == null || element.bkop_key_saison == 0))
            {
                fehlerObj.Add(StaticsResourcen.Resourcen["Die_Saison_darf_nicht_leer_sein"]);
            }
            // default(DateTime) is DateTime.MinValue, the value of an order date that was never
            // assigned.
            if ((alleFelder || propertyName == "bkop_bestellt") && element.bkop_bestellt == default(System.DateTime))
            {
                fehlerObj.Add(StaticsResourcen.Resourcen["DatumIstUngueltig"]);
            }
            // Zero and negative supplier keys both fail; only positive keys pass.
            if ((alleFelder || propertyName == "bkop_key_lief") && element.bkop_key_lief <= 0)
            {
                fehlerObj.Add(StaticsResourcen.Resourcen["Der_Lieferantenkey_ist_ungueltig"]);
            }

            return fehlerObj;
        }
    }
}
