/*
 * Validates an Arek. A null element yields a single error and returns at once. Otherwise the
 * property name selects one check, and a null or empty name runs all three. Each check requires a
 * value that is present and greater than zero, and its message text comes from the resource table.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	public class ArekPruefung : PruefungBasis<Arek>
	{
		public override FehlerObjekt FuehrePruefungenDurch(Arek element, string propertyName)
		{
			FehlerObjekt fehlerObjekt = new FehlerObjekt();
			if (element == null)
			{
				fehlerObjekt.Add(StaticsResourcen.Resourcen["Das_zupruefende_EK_darf_nicht_null_sein"]);
				return fehlerObjekt;
			}
			// A name matching none of the three properties, such as "arek_x", passes every test
			// unmatched and returns an empty error object.
			if (propertyName == "arek_ek_lief" || string.IsNullOrEmpty(propertyName))
			{
				if (!element.arek_ek_lief.HasValue || element.arek_ek_lief <= 0m)
				{
					fehlerObjekt.Add(StaticsResourcen.Resourcen["Der_Lieferant_einkaufspreis_muss_groesser_als_0_sein"]);
				}
			}
			if (propertyName == "arek_brutto" || string.IsNullOrEmpty(propertyName))
			{
				if (!element.arek_brutto.HasValue || element.arek_brutto <= 0m)
				{
					fehlerObjekt.Add(StaticsResourcen.Resourcen["Der_Brutto_muss_groesser_als_0_sein"]);
				}
			}
			if (propertyName == "arek_netto" || string.IsNullOrEmpty(propertyName))
			{
				if (!element.arek_netto.HasValue || element.arek_netto <= 0m)
				{
					fehlerObjekt.Add(StaticsResourcen.Resourcen["Der_Netto_muss_groesser_als_0_sein"]);
				}
			}
			return fehlerObjekt;
		}
	}
}
