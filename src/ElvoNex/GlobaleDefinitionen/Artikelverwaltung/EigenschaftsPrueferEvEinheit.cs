/*
 * Detects a change in attr_eveinheit between the article's Attribute and the stored Attr, and
 * reports it as an Attribut change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferEvEinheit : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// A missing Attribute or attr produces no change.
			if (artikel.Attribute == null || attr == null)
			{
				return false;
			}

			return artikel.Attribute.attr_eveinheit != attr.attr_eveinheit;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// Unlike the marketplace flags, this value is marked non-numeric.
			return new Aenderung
			{
				Attribut = new USatz
				{
					Feldname = "attr_eveinheit",
					AlterWert = attr.attr_eveinheit,
					NeuerWert = artikel.Attribute.attr_eveinheit,
					IstAgruFeld = false,
					IstNumerisch = false
				}
			};
		}

		#endregion
	}
}
