/*
 * Compares agru_erlebnis between the article's Grunddaten and the stored Agru, and reports a
 * difference as a Bkor change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferErlebnis : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return artikel.Grunddaten.agru_erlebnis != agru.agru_erlebnis;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// IstAgruFeld is true since the old value is read from Agru. Neither record is checked
			// for null.
			return new Aenderung
			{
				Bkor = new USatz
				{
					Feldname = "bkor_erlebnis",
					AlterWert = agru.agru_erlebnis,
					NeuerWert = artikel.Grunddaten.agru_erlebnis,
					IstAgruFeld = true
				}
			};
		}

		#endregion
	}
}
