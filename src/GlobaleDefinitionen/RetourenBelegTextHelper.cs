/*
 * Supplies placeholder values for a return document addressed to a supplier, and builds the
 * supplier and branch addresses through the base class's _ErstelleAus. StandartTextFelderFuellen
 * reads the header address and the first article. So beleg.Kopf.Adre must be set, and Artikel must
 * hold at least one entry, since First() throws InvalidOperationException on an empty sequence.
 */
using GlobaleDefinitionen.Extensions;
using System.Linq;

namespace GlobaleDefinitionen
{
    public class RetourenBelegTextHelper : BelegTextHelper<RetourenBeleg>, IRetourenBelegTextHelper
    {
        public override void BelegTexteAufloesen(RetourenBeleg beleg)
        {

        }

        public override void StandartTextFelderFuellen(RetourenBeleg beleg)
        {
            _SetzeText("[Lieferscheinnummer]", beleg.Lieferscheinnummer);
            _SetzeText("[Retourennummer]", beleg.Retourennummer);
            _SetzeText("[Datum]", beleg.Druckdatum.ToShortDateString());
            _SetzeText("[Kundennr]", beleg.KundenNr);
            _SetzeText("[UstId]", beleg.UstId);
            // Member number, contact, social media and shipping texts are escaped with
            // WandleSonderZeichenInHtmlZeichenFuer, while numbers, dates, the last editor and the
            // publisher fields are passed on unchanged.
            _SetzeText("[MitgliedsNr]", beleg.MitgliedsNr.WandleSonderZeichenInHtmlZeichenFuer());
            _SetzeText("[LieferantenEmail]", beleg.Kopf.Adre.adre_email.WandleSonderZeichenInHtmlZeichenFuer());
            _SetzeText("[LieferantenTel]", beleg.Kopf.Adre.adre_telefon.WandleSonderZeichenInHtmlZeichenFuer());
            _SetzeText("[LieferantenFax]", beleg.Kopf.Adre.adre_telefax.WandleSonderZeichenInHtmlZeichenFuer());
            _SetzeText("[LieferantSocialMedia1]", beleg.Kopf.Adre.adre_socialmedia1.WandleSonderZeichenInHtmlZeichenFuer());
            _SetzeText("[LieferantSocialMedia2]", beleg.Kopf.Adre.adre_socialmedia2.WandleSonderZeichenInHtmlZeichenFuer());
            _SetzeText("[LieferantSocialMedia3]", beleg.Kopf.Adre.adre_socialmedia3.WandleSonderZeichenInHtmlZeichenFuer());
            _SetzeText("[WE-Datum]", beleg.WeDatum);
            _SetzeText("[LetzterBearbeiter]", beleg.LetzterBearbeiter);
            // Only the first article's shipping and publisher data are used for the whole
            // document.
            _SetzeText("[Versandart]", beleg.Artikel.First().Versandart.WandleSonderZeichenInHtmlZeichenFuer());
            _SetzeText("[Veroeffentlicher]", beleg.Artikel.First().Veroeffentlicher);
            _SetzeText("[VeroeffenlicherMail]", beleg.Artikel.First().VerEmail);
            _SetzeText("[VeroeffentlicherTel]", beleg.Artikel.First().VerTelefon);
        }

        public string ErstelleLieferantenadresse(RetourenBeleg beleg)
        {
            return _ErstelleAus(beleg.Kopf.Adre);
        }

        public string ErstelleFilialeadresse(RetourenBeleg beleg)
        {
            // A blank FilialKurz yields an empty address without reading beleg.Filiale.
            if (!string.IsNullOrWhiteSpace(beleg.FilialKurz))
            {
                return _ErstelleAus(beleg.Filiale.Adre);
            }
            return string.Empty;
        }
    }
}
