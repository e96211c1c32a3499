/*
 * Detects a change in attr_bild_id between the article's Attribute and the stored Attr, and
 * reports it as a numeric Attribut change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferBildId : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			if (artikel.Attribute == null || attr == null)
			{
				return false;
			}

			// Example: article null and stored 5 hits the first clause and returns true. Both
			// values 5 fail all three clauses, so no change is reported.
			return 
				(artikel.Attribute.attr_bild_id == null && attr.attr_bild_id != null) || 
				(artikel.Attribute.attr_bild_id != null && attr.attr_bild_id == null) || 
				artikel.Attribute.attr_bild_id != attr.attr_bild_id;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return new Aenderung
			{
				Attribut = new USatz
				{
					Feldname = "attr_bild_id",
					AlterWert = attr.attr_bild_id,
					NeuerWert = artikel.Attribute.attr_bild_id,
					IstAgruFeld = false,
					IstNumerisch = true
				}
			};
		}

		#endregion
	}
}
