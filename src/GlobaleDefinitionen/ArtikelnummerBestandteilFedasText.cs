/*
 * Handles the Fedas_Text part, which stores only a description on the article and then refreshes
 * its display text.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
	public class ArtikelnummerBestandteilFedasText : ArtikelnummerBestandteilFedasAktualisierer, IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Fedas_Text;
	    public string Feldname => "agru_funt";
	    public string AnzeigePropertyName => nameof(Artikeldaten.FtextAnzeigeText);
	    public bool IstBestandteilArtikelNr { get; set; }

	    /// <summary>
	    /// info.Wert is not written anywhere and AktualisiereFedas is not called here. Only
	    /// ftext_bez changes.
	    /// </summary>
	    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
		{
			artikel.Weitere.ftext_bez = info.Bezeichnung;

			artikel.AktualisiereAnzeigeTextFuer(x => x.FtextAnzeigeText);
		}    
    }    
}
