/*
 * Fills an article's Sohle part: code and description go into Ausfuehrung, the description is
 * mirrored into Weitere, and the search display text is refreshed.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    public class ArtikelnummerBestandteilSohle : IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Sohle;
        public string Feldname => "aaus_sohle";
	    public string AnzeigePropertyName => nameof(Artikeldaten.SohlSucheAnzeigeText);
	    public bool IstBestandteilArtikelNr { get; set; }

	    /// <summary>
	    /// sohl_bez is copied from aaus_sohlebez after that field is assigned, so both carry
	    /// info.Bezeichnung when the display text is rebuilt.
	    /// </summary>
	    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
		{
			artikel.Ausfuehrung.aaus_sohle = info.Wert;
			artikel.Ausfuehrung.aaus_sohlebez = info.Bezeichnung;
			artikel.Weitere.sohl_bez = artikel.Ausfuehrung.aaus_sohlebez;

			artikel.AktualisiereAnzeigeTextFuer(x => x.SohlSucheAnzeigeText);
		}
    }
}
