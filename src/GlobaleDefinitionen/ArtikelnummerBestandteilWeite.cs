/*
 * Fills an article's Weite part: the code goes into aaus_weite, and the description goes only to
 * Weitere.weit_bez because Ausfuehrung gets no Weite description field here.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    public class ArtikelnummerBestandteilWeite : IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Weite;
        public string Feldname => "aaus_weite";
	    public string AnzeigePropertyName => nameof(Artikeldaten.WeitSucheAnzeigeText);
	    public bool IstBestandteilArtikelNr { get; set; }

	    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
		{
			artikel.Ausfuehrung.aaus_weite = info.Wert;
			artikel.Weitere.weit_bez = info.Bezeichnung;

			artikel.AktualisiereAnzeigeTextFuer(x => x.WeitSucheAnzeigeText);
		}   	    
    }
}
