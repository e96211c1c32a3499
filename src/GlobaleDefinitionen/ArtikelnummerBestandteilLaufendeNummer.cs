/*
 * Handles the running-number part: its field name and display property are both LaufendeNummer
 * itself, and updating only copies info.Wert into that property without refreshing any display
 * text.
 */
namespace GlobaleDefinitionen
{   
    public class ArtikelnummerBestandteilLaufendeNummer : IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.LaufendeNummer;
		public string Feldname => nameof(Artikeldaten.LaufendeNummer);
		public string AnzeigePropertyName => nameof(Artikeldaten.LaufendeNummer);
		public bool IstBestandteilArtikelNr { get; set; }

		public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
		{
			artikel.LaufendeNummer = info.Wert;
		}
    }
}
