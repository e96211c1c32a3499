/*
 * Detects a change in attr_check24 between the article's Attribute and the stored Attr, and
 * reports it as a numeric Attribut change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferCheck24 : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// If either side is missing, no change is reported. The builder below relies on this,
			// because it reads both objects unconditionally.
			if (artikel.Attribute == null || attr == null)
			{
				return false;
			}

			return artikel.Attribute.attr_check24 != attr.attr_check24;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return new Aenderung
			{
				Attribut = new USatz
				{
					Feldname = "attr_check24",
					AlterWert = attr.attr_check24,
					NeuerWert = artikel.Attribute.attr_check24,
					IstAgruFeld = false,
					IstNumerisch = true
				}
			};
		}

		#endregion
	}
}
