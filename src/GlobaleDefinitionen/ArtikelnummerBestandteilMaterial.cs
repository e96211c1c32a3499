/*
 * Fills an article's Material part: code and description go into Ausfuehrung, the description is
 * mirrored into Weitere, and the search display text is refreshed.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
	public class ArtikelnummerBestandteilMaterial : IArtikelnummerBestandteil
	{
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Material;
        public string Feldname => "aaus_matr";
	    public string AnzeigePropertyName => nameof(Artikeldaten.MatrSucheAnzeigeText);
	    public bool IstBestandteilArtikelNr { get; set; }

	    /// <summary>
	    /// matr_bez is copied from aaus_matrbez after that field is assigned, so both carry
	    /// info.Bezeichnung when the display text is rebuilt.
	    /// </summary>
	    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
		{
			artikel.Ausfuehrung.aaus_matr = info.Wert;
			artikel.Ausfuehrung.aaus_matrbez = info.Bezeichnung;

			artikel.Weitere.matr_bez = artikel.Ausfuehrung.aaus_matrbez;

			artikel.AktualisiereAnzeigeTextFuer(x => x.MatrSucheAnzeigeText);
		}
    }    
}
