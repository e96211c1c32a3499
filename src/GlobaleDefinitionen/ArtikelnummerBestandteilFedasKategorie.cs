/*
 * Fills an article's Fedas_Kategorie part: the code goes into agru_fkat, the shared Fedas update
 * runs, the description goes into fkat_bez, and the search display text is refreshed.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    public class ArtikelnummerBestandteilFedasKategorie : ArtikelnummerBestandteilFedasAktualisierer, IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Fedas_Kategorie;
        public string Feldname => "agru_fkat";
        public string AnzeigePropertyName => nameof(Artikeldaten.FkatSucheAnzeigeText);
        public bool IstBestandteilArtikelNr { get; set; }

        /// <summary>
        /// AktualisiereFedas runs after agru_fkat is assigned, so it sees the new code. The display
        /// text is refreshed only once fkat_bez holds the new description.
        /// </summary>
        public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
        {
            artikel.Grunddaten.agru_fkat = info.Wert;
			AktualisiereFedas(artikel);
			artikel.Weitere.fkat_bez = info.Bezeichnung;

			artikel.AktualisiereAnzeigeTextFuer(x => x.FkatSucheAnzeigeText);
        }
    }
}
