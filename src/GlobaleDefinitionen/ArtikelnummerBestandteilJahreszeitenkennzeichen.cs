/*
 * Writes the Jahreskennzeichen part as a byte into the article's base data, stores its description
 * in jzkz_bez, and refreshes the matching search display text.
 */
using System;
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Part for the season flag; the value is written to agru_jzkz.
    /// </summary>
    public class ArtikelnummerBestandteilJahreszeitenkennzeichen : IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Jahreskennzeichen;
        public string Feldname => "agru_jzkz";
        public string AnzeigePropertyName => nameof(Artikeldaten.JzkzSucheAnzeigeText);
        public bool IstBestandteilArtikelNr { get; set; }

        /// <summary>
        /// The conversion runs first. A value that is not a number from 0 to 255 makes
        /// Convert.ToByte throw before anything is written, which leaves the article unchanged.
        /// </summary>
        public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
        {
            artikel.Grunddaten.agru_jzkz = Convert.ToByte(info.Wert);
            artikel.Weitere.jzkz_bez = info.Bezeichnung;
            artikel.AktualisiereAnzeigeTextFuer(x => x.JzkzSucheAnzeigeText);

        }
    }
}
