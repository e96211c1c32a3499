/*
 * Compares aaus_abschlag between the article's Ausfuehrung and the stored Aaus, with no null guard
 * on either side.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferAbschlag : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return artikel.Ausfuehrung.aaus_abschlag != aaus.aaus_abschlag;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// Unlike most Aaus checks, this fills the Artikel slot, keeps the aaus_abschlag name
			// and marks the value as numeric.
			return new Aenderung
			{
				Artikel = new USatz
				{
					Feldname = "aaus_abschlag",
					AlterWert = aaus.aaus_abschlag,
					NeuerWert = artikel.Ausfuehrung.aaus_abschlag,
					IstAgruFeld = false,
					IstNumerisch = true
				}
			};
		}

		#endregion
	}
}
