/*
 * Compares aaus_absa between the article's Ausfuehrung and the stored Aaus, and reports a
 * difference as a Bkor change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferAbsatz : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// There is no null guard, so artikel.Ausfuehrung and aaus must both be set.
			return artikel.Ausfuehrung.aaus_absa != aaus.aaus_absa;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// The Aaus value is written under the bkor_absa field name. IstNumerisch is left
			// unset.
			return new Aenderung
			{
				Bkor = new USatz
				{
					Feldname = "bkor_absa",
					AlterWert = aaus.aaus_absa,
					NeuerWert = artikel.Ausfuehrung.aaus_absa,
					IstAgruFeld = false
				}
			};
		}

		#endregion
	}
}
