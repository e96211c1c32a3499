/*
 * Detects a change in attr_ek_abwicklung between the article's Attribute and the stored Attr, and
 * reports it as a numeric Attribut change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferEkAbwicklung : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// If either whole record is missing, no change is reported.
			if (artikel.Attribute == null || attr == null)
			{
				return false;
			}

			// If exactly one side is null, that counts as a change before the values are compared.
			// For example, article null and stored 2 returns true here.
			if (artikel.Attribute.attr_ek_abwicklung == null && attr.attr_ek_abwicklung != null ||
			    artikel.Attribute.attr_ek_abwicklung != null && attr.attr_ek_abwicklung == null)
			{
				return true;
			}

			return artikel.Attribute.attr_ek_abwicklung != attr.attr_ek_abwicklung;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return new Aenderung
			{
				Attribut = new USatz
				{
					Feldname = "attr_ek_abwicklung",
					AlterWert = attr.attr_ek_abwicklung,
					NeuerWert = artikel.Attribute.attr_ek_abwicklung,
					IstAgruFeld = false,
					IstNumerisch = true
				}
			};
		}

		#endregion
	}
}
