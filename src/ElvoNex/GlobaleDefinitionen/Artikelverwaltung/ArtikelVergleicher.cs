/*
 * Compares an edited article, given as Artikeldaten, against its stored records Agru, Aaus and
 * optionally Attr, and collects one Aenderung for each property that differs. The constructor
 * builds a list of property checkers once. Each Vergleiche call then runs every checker in that
 * list, in list order, against the same four inputs. A checker returns null when its property is
 * unchanged, and those nulls are dropped, so the result holds only actual differences.
 */
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class ArtikelVergleicher : IArtikelVergleicher
	{
		#region Fields

		/// <summary>
		/// These are the checkers that Vergleiche runs, filled once by the constructor. The field
		/// is internal, so code in the same assembly can read or replace the list.
		/// </summary>
		internal IList<IEigenschaftsPruefer> _EigenschaftsPruefer;

		#endregion

		#region Constructor

		public ArtikelVergleicher()
		{
			// Because the list is filled here, every Vergleiche call on this instance reuses the
			// same checker objects.
			_EigenschaftsPruefer = _ErzeugePruefer();
		}

		#endregion

		#region IArtikelVergleicher

		/// <summary>
		/// Returns an empty list, not null, when nothing differs. attr defaults to null. Checkers
		/// that test attr for null, such as EigenschaftsPrueferAmazon, then report no change.
		/// </summary>
		public IList<Aenderung> Vergleiche(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr = null)
		{
			// Example: aaus_farbe is the only differing field, and no other checker compares it.
			// The list then holds one Aenderung from EigenschaftsPrueferFarbe, carrying both a
			// Bkor and a Bpag entry. ToList runs the query at once, so reading the result does not
			// re-run the checkers.
			return _EigenschaftsPruefer.Select(pruefer => pruefer.Pruefe(artikel, agru, aaus, attr))
				.Where(aenderung => aenderung != null)
				.ToList();
		}

		#endregion

		#region Methods

		/// <summary>
		/// List position sets the order of entries in the Vergleiche result. A checker class takes
		/// effect only after it is added here.
		/// </summary>
		private IList<IEigenschaftsPruefer> _ErzeugePruefer()
		{
			var pruefer = new List<IEigenschaftsPruefer>
			{
				new EigenschaftsPruefer1But(),
				new EigenschaftsPrueferAbsatz(),
				new EigenschaftsPrueferAbschlag(),
				new EigenschaftsPrueferAmazon(),
				new EigenschaftsPrueferArtikelnummer(),
				new EigenschaftsPrueferBildId(),
				new EigenschaftsPrueferBranche(),
				new EigenschaftsPrueferEbay(),
				new EigenschaftsPrueferEbayPlus(),
				new EigenschaftsPrueferErlebnis(),
				new EigenschaftsPrueferErlebnisbereich(),
				new EigenschaftsPrueferEvEinheit(),
				new EigenschaftsPrueferExportSchuhe24(),
				new EigenschaftsPrueferFarbBez(),
				new EigenschaftsPrueferFarbe(),
				new EigenschaftsPrueferFarbEas(),
				new EigenschaftsPrueferFarbId(),
				new EigenschaftsPrueferFedas(),
				new EigenschaftsPrueferForm(),
				new EigenschaftsPrueferFutter(),
				new EigenschaftsPrueferGeschlecht(),
				new EigenschaftsPrueferGg(),
				new EigenschaftsPrueferHauptgruppe(),
				new EigenschaftsPrueferHerstArtNr(),
				new EigenschaftsPrueferHerstellerArtikelnummer(),
				new EigenschaftsPrueferHood(),
				new EigenschaftsPrueferJahreszeitenKennzeichen(),
				new EigenschaftsPrueferKatalogBez(),
				new EigenschaftsPrueferKategorie(),
				new EigenschaftsPrueferKeyAnla(),
				new EigenschaftsPrueferKeyBrei(),
				new EigenschaftsPrueferKeyEinl(),
				new EigenschaftsPrueferKeyHoch(),
				new EigenschaftsPrueferKeyLief(),
				new EigenschaftsPrueferKeyOfar(),
				new EigenschaftsPrueferKeyOkat(),
				new EigenschaftsPrueferKeyOmat(),
				new EigenschaftsPrueferKeyTief(),
				new EigenschaftsPrueferKeyWass(),
				new EigenschaftsPrueferKlingel(),
				new EigenschaftsPrueferLagernum(),
				new EigenschaftsPrueferLagerplatz(),
				new EigenschaftsPrueferLiefArtNr(),
				new EigenschaftsPrueferMatr(),
				new EigenschaftsPrueferMatrBez(),
				new EigenschaftsPrueferMatrId(),
				new EigenschaftsPrueferMemo(),
				new EigenschaftsPrueferMirapodo(),
				new EigenschaftsPrueferModell(),
				new EigenschaftsPrueferNoeiEigenschaft(),
				new EigenschaftsPrueferNosAktiv(),
				new EigenschaftsPrueferNosFaehig(),
				new EigenschaftsPrueferOEas(),
				new EigenschaftsPrueferOFedas(),
				new EigenschaftsPrueferOnlineartikel(),
				new EigenschaftsPrueferOss(),
				new EigenschaftsPrueferOtto(),
				new EigenschaftsPrueferPostIt(),
				new EigenschaftsPrueferPrime(),
				new EigenschaftsPrueferProspekt(),
				new EigenschaftsPrueferReal(),
				new EigenschaftsPrueferRisiko(),
				new EigenschaftsPrueferSaison(),
				new EigenschaftsPrueferSchuheDe(),
				new EigenschaftsPrueferSohle(),
				new EigenschaftsPrueferSpartoo(),
				new EigenschaftsPrueferTls(),
				new EigenschaftsPrueferTrademark(),
				new EigenschaftsPrueferUntergruppe(),
				new EigenschaftsPrueferValuta(),
				new EigenschaftsPrueferVLand(),
				new EigenschaftsPrueferWarengruppe(),
				new EigenschaftsPrueferWeite(),
				new EigenschaftsPrueferWeiteBez(),
				new EigenschaftsPrueferWeiteId(),
				new EigenschaftsPrueferWwsIdent(),
				new EigenschaftsPrueferZalando(),
				new EigenschaftsPrueferZugabe(),
				new EigenschaftsPrueferZugabeFaehig(),
				new EigenschaftsPrueferKeyLiefBevorzugt(),
				new EigenschaftsPrueferFestpreis(),
			};

			return pruefer;
		}

		#endregion
	}
}
