/*
 * Compares aaus_farbe between the article's Ausfuehrung and the stored Aaus. One difference
 * produces a single Aenderung carrying entries for two targets.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferFarbe : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// There is no null guard, so Ausfuehrung and aaus must be present.
			return artikel.Ausfuehrung.aaus_farbe != aaus.aaus_farbe;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// The same old and new values are written into both Bkor and Bpag, as bkor_farbe and
			// bpag_farbe.
			return new Aenderung
			{
				Bkor = new USatz
				{
					Feldname = "bkor_farbe",
					AlterWert = aaus.aaus_farbe,
					NeuerWert = artikel.Ausfuehrung.aaus_farbe,
					IstAgruFeld = false
				},
				Bpag = new USatz
				{
					Feldname = "bpag_farbe",
					AlterWert = aaus.aaus_farbe,
					NeuerWert = artikel.Ausfuehrung.aaus_farbe,
					IstAgruFeld = false
				}
			};
		}

		#endregion
	}
}
