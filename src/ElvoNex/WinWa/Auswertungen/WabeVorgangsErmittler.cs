/*
 * Writes short and long Vorgang texts into WabeListenZeile rows. Initialisiere must run first;
 * until then SetzeVorgangsBezeichnungen leaves rows unchanged. A row gets texts only when exactly
 * one Vorgang matches its booking type, stock kind and quantity sign.
 */
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen;

namespace ElvoNex.WinWa.Auswertungen {
	public class WabeVorgangsErmittler : IWabeVorgangsErmittler {
		private IVorgangsliste _Vorgangsliste;

		public void Initialisiere(bool? ueberTransferkontoBuchen) {
			_Vorgangsliste = new Vorgangsliste(ueberTransferkontoBuchen);
		}

		public void BearbeiteDaten(IList<WabeListenZeile> liste) {
			var erste = liste.FirstOrDefault();
			// Only the first row's bkor_buchart is checked: if it lies outside 2 to 254 nothing is
			// processed, and later rows are not checked one by one. An empty list also returns
			// here.
			if ( erste == null || erste.bkor_buchart > 254 || erste.bkor_buchart < 2 )
				return;

			foreach ( var zeile in liste ) {
				SetzeVorgangsBezeichnungen(zeile);
			}
		}

		public void SetzeVorgangsBezeichnungen(WabeListenZeile wabeListenZeile) {
			if ( _Vorgangsliste == null )
				return;

			var vorgaengeListe = _ErmittleVorgaengeFuer(wabeListenZeile);
			if ( vorgaengeListe.Any() == false )
				return;

			// SingleOrDefault throws when more than one candidate matches, so entries sharing
			// BuchArt and BestandsArt must split by sign. A zero quantity counts as non-negative,
			// so it matches only the positive candidate.
			var gefundenerVorgang = vorgaengeListe.SingleOrDefault(
				v => {
					if ( v.VorzeichenBeruecksichtigen && v.Negativ && wabeListenZeile.bkor_menge < 0 ||
					     v.VorzeichenBeruecksichtigen && !v.Negativ && wabeListenZeile.bkor_menge >= 0 ||
					     !v.VorzeichenBeruecksichtigen )
						return true;
					return false;
				}
			);
			// When nothing matches, the row's texts stay as they were.
			if ( gefundenerVorgang == null )
				return;

			_SetzeVorgangsBezeichnung(wabeListenZeile, gefundenerVorgang);
		}

		/// <summary>
		/// Returns a new list, empty when no Vorgang shares the row's bkor_buchart and
		/// bkor_bestandsart.
		/// </summary>
		private IList<Vorgang> _ErmittleVorgaengeFuer(WabeListenZeile wabeListenZeile) {
			var vorgaengeListe = _Vorgangsliste.Vorgaenge.Where(
				x => x.BuchArt == wabeListenZeile.bkor_buchart &&
				     x.BestandsArt == wabeListenZeile.bkor_bestandsart
			).ToList();
			return vorgaengeListe;
		}

		private void _SetzeVorgangsBezeichnung(WabeListenZeile zeile, Vorgang vorgang) {
			zeile.uebe_kurz = vorgang.KurzBezeichnung;
			zeile.uebe_bez = vorgang.LangBezeichnung;
		}
	}
}
