/*
 * Fills an article's Fedas_Untergruppe part: the code goes into agru_funt, the shared Fedas update
 * runs, the description goes into funt_bez, and the search display text is refreshed.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    public class ArtikelnummerBestandteilFedasUntergruppe : ArtikelnummerBestandteilFedasAktualisierer, IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Fedas_Untergruppe;
        public string Feldname => "agru_funt";
        public string AnzeigePropertyName => nameof(Artikeldaten.FuntSucheAnzeigeText);
        public bool IstBestandteilArtikelNr { get; set; }

        /// <summary>
        /// AktualisiereFedas runs after agru_funt is assigned, so it sees the new code. The display
        /// refresh comes last so it reads the new funt_bez.
        /// </summary>
        public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
        {
            artikel.Grunddaten.agru_funt = info.Wert;
			AktualisiereFedas(artikel);
			artikel.Weitere.funt_bez = info.Bezeichnung;

			artikel.AktualisiereAnzeigeTextFuer(x => x.FuntSucheAnzeigeText);
        }
    }
}
