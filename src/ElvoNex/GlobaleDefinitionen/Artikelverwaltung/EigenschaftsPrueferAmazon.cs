using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferAmazon : EigenschaftsPrueferBasis
	{
		#region Methods

		/// <summary>
		/// Either attribute record missing means no change is reported for this field.
		/// </summary>
		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			if (artikel.Attribute == null || attr == null)
			{
				return false;
			}

			return artikel.Attribute.attr_amazon != attr.attr_amazon;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return new Aenderung
			{
				Attribut = new USatz
				{
					Feldname = "attr_amazon",
					AlterWert = attr.attr_amazon,
					NeuerWert = artikel.Attribute.attr_amazon,
					IstAgruFeld = false,
					IstNumerisch = true
				}
			};
		}

		#endregion
	}
}
