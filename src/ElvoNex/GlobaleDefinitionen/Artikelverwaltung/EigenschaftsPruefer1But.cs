/*
 * Detects a change in attr_1_but between the article's Attribute and the stored Attr, and reports
 * it as a numeric Attribut change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPruefer1But : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// With either side missing nothing is compared. This also protects the builder, which
			// dereferences both and only runs after a true result.
			if (artikel.Attribute == null || attr == null)
			{
				return false;
			}

			return artikel.Attribute.attr_1_but != attr.attr_1_but;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return new Aenderung
			{
				Attribut = new USatz
				{
					Feldname = "attr_1_but",
					AlterWert = attr.attr_1_but,
					NeuerWert = artikel.Attribute.attr_1_but,
					IstAgruFeld = false,
					IstNumerisch = true
				}
			};
		}

		#endregion
	}
}
