/*
 * Holds the settings for one marketplace price calculation as public members: the reduction kind,
 * a list of price change matrices, rounding, deduction, calculation kind, reduction value and
 * three switches.
 */
using System.Collections.Generic;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen
{
	public class MarktplatzPreisBerechnung
	{
		public MarktplatzVkReduzierungsArt ReduzierungsArt { get; set; }

		public IList<PreisAenderungsMatrix> MatrixListe;

		public int Rundung { get; set; }

		public decimal Abzug { get; set; }

		public KalkulationsBerechnungsart KalkulationsBerechnungsart { get; set; }

		public decimal WertPreisSenkung { get; set; }

		public bool AbverkaufsquoteVerwenden { get; set; }

		public bool ProfitabilityVerwenden { get; set; }

		public bool VkAktVerwenden { get; set; }
	}
}
