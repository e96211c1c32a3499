/*
 * Detects a change in attr_export_schuhe24 between the article's Attribute and the stored Attr,
 * and reports it as a numeric Attribut change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferExportSchuhe24 : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// If either object is absent, no change is reported. The builder depends on this,
			// since it reads both objects without checking.
			if (artikel.Attribute == null || attr == null)
			{
				return false;
			}

			return artikel.Attribute.attr_export_schuhe24 != attr.attr_export_schuhe24;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return new Aenderung
			{
				Attribut = new USatz
				{
					Feldname = "attr_export_schuhe24",
					AlterWert = attr.attr_export_schuhe24,
					NeuerWert = artikel.Attribute.attr_export_schuhe24,
					IstAgruFeld = false,
					IstNumerisch = true
				}
			};
		}

		#endregion
	}
}
