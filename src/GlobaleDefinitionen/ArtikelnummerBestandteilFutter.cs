/*
 * Fills an article's Futter part: code and description go into Ausfuehrung, the description is
 * mirrored into Weitere, and the search display text is refreshed.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
	public class ArtikelnummerBestandteilFutter : IArtikelnummerBestandteil
	{
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Futter;
	    public string Feldname => "aaus_futter";
	    public string AnzeigePropertyName => nameof(Artikeldaten.FuttSucheAnzeigeText);
	    public bool IstBestandteilArtikelNr { get; set; }

	    /// <summary>
	    /// futt_bez is copied from aaus_futtbez after that field is assigned, so both carry the
	    /// same description when the display text is rebuilt.
	    /// </summary>
	    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
		{
			artikel.Ausfuehrung.aaus_futter = info.Wert;
			artikel.Ausfuehrung.aaus_futtbez = info.Bezeichnung;

			artikel.Weitere.futt_bez = artikel.Ausfuehrung.aaus_futtbez;

			artikel.AktualisiereAnzeigeTextFuer(x => x.FuttSucheAnzeigeText);
		}
    }
}
