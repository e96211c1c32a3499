/*
 * Compares agru_ferl between the article's Grunddaten and the stored Agru, and reports a
 * difference as a Bkor change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferErlebnisbereich : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return artikel.Grunddaten.agru_ferl != agru.agru_ferl;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// The field name becomes bkor_ferl, and the old value comes from Agru.
			return new Aenderung
			{
				Bkor = new USatz
				{
					Feldname = "bkor_ferl",
					AlterWert = agru.agru_ferl,
					NeuerWert = artikel.Grunddaten.agru_ferl,
					IstAgruFeld = true
				}
			};
		}

		#endregion
	}
}
