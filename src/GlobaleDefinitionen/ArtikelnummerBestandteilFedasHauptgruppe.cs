/*
 * Fills an article's Fedas_Hauptgruppe part: the code goes into agru_fhpt, the shared Fedas update
 * runs, the description goes into fhpt_bez, and the search display text is refreshed.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    public class ArtikelnummerBestandteilFedasHauptgruppe : ArtikelnummerBestandteilFedasAktualisierer, IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Fedas_Hauptgruppe;
        public string Feldname => "agru_fhpt";
        public string AnzeigePropertyName => nameof(Artikeldaten.FhptSucheAnzeigeText);
        public bool IstBestandteilArtikelNr { get; set; }

        /// <summary>
        /// AktualisiereFedas runs after agru_fhpt is assigned, so it works on the new code. The
        /// display refresh comes last so it sees the stored description.
        /// </summary>
        public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
        {
            artikel.Grunddaten.agru_fhpt = info.Wert;
			AktualisiereFedas(artikel);
            artikel.Weitere.fhpt_bez = info.Bezeichnung; 

			artikel.AktualisiereAnzeigeTextFuer(x => x.FhptSucheAnzeigeText);
		}
    }
}
