/*
 * Detects a change in attr_farb_bez between the article's Attribute and the stored Attr, and
 * reports it as an Attribut change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferFarbBez : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// If Attribute or attr is absent, no change is reported, so the builder never sees
			// null.
			if (artikel.Attribute == null || attr == null)
			{
				return false;
			}

			return artikel.Attribute.attr_farb_bez != attr.attr_farb_bez;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// The value is flagged non-numeric.
			return new Aenderung
			{
				Attribut = new USatz
				{
					Feldname = "attr_farb_bez",
					AlterWert = attr.attr_farb_bez,
					NeuerWert = artikel.Attribute.attr_farb_bez,
					IstAgruFeld = false,
					IstNumerisch = false
				}
			};
		}

		#endregion
	}
}
