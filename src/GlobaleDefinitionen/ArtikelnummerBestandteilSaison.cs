/*
 * Sets an article's season: the season number, its key and description go into the base data,
 * number and description are mirrored into Weitere, and the search display text is refreshed.
 */
using System;
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    public class ArtikelnummerBestandteilSaison : IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Saison;
        public string Feldname => "agru_sais_saison";
        public string AnzeigePropertyName => nameof(Artikeldaten.SaisSucheAnzeigeText);
        public bool IstBestandteilArtikelNr { get; set; }

        /// <summary>
        /// Convert.ToByte runs before the comparison, so a value outside 0 to 255 throws even when
        /// the season would not change.
        /// </summary>
        public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
        {
            var bezeichnungSaisonKennzeichen = Convert.ToByte(info.Wert);
            // If the number equals the stored season, nothing is written and the display is not
            // refreshed, even when info carries a different key or description.
            if (bezeichnungSaisonKennzeichen == artikel.Grunddaten.agru_sais_saison)
                return;

            short id;

            // The TryParse result is ignored, so a key that is not a valid short stores 0.
            // Example: "12" gives 12, while "abc" or "40000" gives 0.
            short.TryParse(info.Schluessel, out id);
            artikel.Grunddaten.agru_key_saison = id;
            artikel.Grunddaten.agru_sais_saison = bezeichnungSaisonKennzeichen;
            artikel.Grunddaten.agru_saisbez = info.Bezeichnung;
            
            artikel.Weitere.sais_saison = artikel.Grunddaten.agru_sais_saison;
            artikel.Weitere.sais_bez = artikel.Grunddaten.agru_saisbez;

            artikel.AktualisiereAnzeigeTextFuer(x => x.SaisSucheAnzeigeText);
        }
    }
}
