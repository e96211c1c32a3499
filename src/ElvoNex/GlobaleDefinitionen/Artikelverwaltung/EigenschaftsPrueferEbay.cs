/*
 * Detects a change in attr_ebay between the article's Attribute and the stored Attr, and reports
 * it as a numeric Attribut change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferEbay : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// A missing Attribute or attr yields no change, which keeps the builder from
			// dereferencing null.
			if (artikel.Attribute == null || attr == null)
			{
				return false;
			}

			return artikel.Attribute.attr_ebay != attr.attr_ebay;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return new Aenderung
			{
				Attribut = new USatz
				{
					Feldname = "attr_ebay",
					AlterWert = attr.attr_ebay,
					NeuerWert = artikel.Attribute.attr_ebay,
					IstAgruFeld = false,
					IstNumerisch = true
				}
			};
		}

		#endregion
	}
}
