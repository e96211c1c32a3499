/*
 * Fills an article's Form part: code and description go into the Ausfuehrung record, the
 * description is mirrored into Weitere, and the search display text is refreshed.
 */
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    public class ArtikelnummerBestandteilForm : IArtikelnummerBestandteil
    {
        public Artikeleigenschaft Artikeleigenschaft => Artikeleigenschaft.Form;
        public string Feldname => "aaus_form";
        public string AnzeigePropertyName => nameof(Artikeldaten.FormSucheAnzeigeText);
        public bool IstBestandteilArtikelNr { get; set; }

        /// <summary>
        /// form_bez is copied from aaus_formbez after that field is set, so both hold
        /// info.Bezeichnung when the display text is rebuilt.
        /// </summary>
        public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
        {
            artikel.Ausfuehrung.aaus_form = info.Wert;
            artikel.Ausfuehrung.aaus_formbez = info.Bezeichnung;

            artikel.Weitere.form_bez = artikel.Ausfuehrung.aaus_formbez;

			artikel.AktualisiereAnzeigeTextFuer(x => x.FormSucheAnzeigeText);
        }
    }
}
