/*
 * Compares agru_anr between the article's Grunddaten and the stored Agru, and reports a difference
 * as a Bkor change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferArtikelnummer : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return artikel.Grunddaten.agru_anr != agru.agru_anr;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// IstAgruFeld is true because the old value is taken from the Agru record. No null
			// guard exists, so both records must be present.
			return new Aenderung
			{
				Bkor = new USatz
				{
					Feldname = "bkor_anr",
					AlterWert = agru.agru_anr,
					NeuerWert = artikel.Grunddaten.agru_anr,
					IstAgruFeld = true
				}
			};
		}

		#endregion
	}
}
