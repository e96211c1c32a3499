/*
 * Compares agru_branche between the article's Grunddaten and the stored Agru, and reports a
 * difference as a Bkor change.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class EigenschaftsPrueferBranche : EigenschaftsPrueferBasis
	{
		#region Methods

		protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			return artikel.Grunddaten.agru_branche != agru.agru_branche;
		}

		protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
		{
			// IstAgruFeld is true since the old value comes from Agru. Both Grunddaten and agru
			// must be non-null.
			return new Aenderung
			{
				Bkor = new USatz
				{
					Feldname = "bkor_branche",
					AlterWert = agru.agru_branche,
					NeuerWert = artikel.Grunddaten.agru_branche,
					IstAgruFeld = true
				}
			};
		}

		#endregion
	}
}
