/*
 * Prepares the text fields of a customer letter for a return. ErstelleKundenAdresseAus builds the
 * customer address as an HTML fragment and stores it in KundenAnschrift. StandartTextFelderFuellen
 * registers placeholder values, and BelegTexteAufloesen rewrites each text block through the base
 * class's TextAufloesen. StandartTextFelderFuellen passes on whatever KundenAnschrift holds at
 * that moment, so the address has to be built before it runs for the [KundenAnschrift] placeholder
 * to carry it.
 */
using GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;
using System;
using System.Resources;
using ElvoNex.Resourcen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Helper
{
    public class RetourenKundenanschreibenBelegTextHelper : BelegTextHelperBasis<KundenanschreibenReportdaten>, IRetourenKundenanschreibenBelegTextHelper
    {
        /// <summary>
        /// Overwrites each text block in place with its resolved form, including KundenAnschrift,
        /// which ErstelleKundenAdresseAus fills from a format text.
        /// </summary>
        public override void BelegTexteAufloesen(KundenanschreibenReportdaten beleg)
        {
            beleg.Absenderzeile = TextAufloesen(beleg.Absenderzeile);
            beleg.MandantenAnschrift = TextAufloesen(beleg.MandantenAnschrift);
            beleg.Betreff = TextAufloesen(beleg.Betreff);
            beleg.Belegangaben = TextAufloesen(beleg.Belegangaben);
            beleg.Kopfzeile = TextAufloesen(beleg.Kopfzeile);
            beleg.AdressFusszeile = TextAufloesen(beleg.AdressFusszeile);
            beleg.BelegFusszeile = TextAufloesen(beleg.BelegFusszeile);
            beleg.KundenAnschrift = TextAufloesen(beleg.KundenAnschrift);
        }

        public override void StandartTextFelderFuellen(KundenanschreibenReportdaten beleg)
        {
            // ToShortDateString formats the date in the current culture's short date pattern.
            _SetzeText("[Datum]", beleg.Druckdatum.ToShortDateString());
            _SetzeText("[Retourennummer]", beleg.Retourennummer);
            _SetzeText("[Bonnummer]", beleg.rvwp_bonnr);
            _SetzeText("[Kundennr]", beleg.KundenNr);
            _SetzeText("[Erfassungsnummer]", beleg.RetourennummerKasse);
            _SetzeText("[KundenAnschrift]", beleg.KundenAnschrift);
        }

        public void ErstelleKundenAdresseAus(KundenanschreibenReportdaten daten)
        {
            // The company line falls back to adre_name1 when adre_firma2 is blank. The line
            // printed before it falls back to adre_name2 when adre_firma is blank.
            var firma = string.IsNullOrWhiteSpace(daten.adre_firma2) ? daten.adre_name1 : daten.adre_firma2;
            var vorname = string.IsNullOrWhiteSpace(daten.adre_firma) ? daten.adre_name2 : daten.adre_firma;
            // A filled adre_pofa switches street, postcode and town to the post-box fields. The
            // street becomes the localized "Postfach" label, ": " and the box number, and the
            // house number is left empty.
            var strasse = string.IsNullOrWhiteSpace(daten.adre_pofa) ? daten.adre_strasse : $"{ElvoNex.Resourcen.StaticsResourcen.Resourcen["Postfach"] }{": "}{daten.adre_pofa}";
            var hausNr = string.IsNullOrWhiteSpace(daten.adre_pofa) ? daten.adre_Hausnummer : "";
            var plz = string.IsNullOrWhiteSpace(daten.adre_pofa) ? daten.adre_plz : daten.adre_plzpofa;
            // The country code is added only when a postcode exists; for example, adre_land "D"
            // and plz "12345" give "D-12345".
            if (!string.IsNullOrEmpty(daten.adre_land))
            {
                if (!string.IsNullOrEmpty(plz))
                {
                    plz = $"{daten.adre_land}-{plz}";
                }
            }
            var ort = string.IsNullOrWhiteSpace(daten.adre_pofa) ? daten.adre_ort : daten.adre_pofa_ort;
            string text = string.Empty;
            // Salutation, title and infix are written only when adre_firma is empty. The <br>
            // below ends their line only if salutation or title was written.
            if (!string.IsNullOrEmpty(daten.anre_kurz) && string.IsNullOrEmpty(daten.adre_firma))
            {
                text += $"{daten.anre_kurz.WandleSonderZeichenInHtmlZeichenFuer()} ";
            }
            if (!string.IsNullOrEmpty(daten.adre_titel) && string.IsNullOrEmpty(daten.adre_firma))
            {
                text += $"{daten.adre_titel.WandleSonderZeichenInHtmlZeichenFuer()} ";
            }
            if (!string.IsNullOrEmpty(text))
            {
                text += "<br>";
            }
            text += $"{vorname.WandleSonderZeichenInHtmlZeichenFuer()} ";
            if (!string.IsNullOrEmpty(daten.adre_infix) && string.IsNullOrEmpty(daten.adre_firma))
            {
                text += $"{daten.adre_infix.WandleSonderZeichenInHtmlZeichenFuer()} ";
            }

            text += firma.WandleSonderZeichenInHtmlZeichenFuer();
            text += "<br>";

            // Contact position and contact name each get a line of their own. For the position,
            // line breaks are converted before special characters are escaped.
            if (!string.IsNullOrEmpty(daten.kdap_position))
            {
                text += $"{daten.kdap_position.WandleZeilenUmbruchInHtmlZeichenFuer().WandleSonderZeichenInHtmlZeichenFuer()}<br>";
            }

            if (!string.IsNullOrEmpty(daten.kdap_name))
            {
                text += $"{daten.kdap_name.WandleSonderZeichenInHtmlZeichenFuer()}<br>";
            }
            text += $"{strasse.WandleSonderZeichenInHtmlZeichenFuer()} {hausNr}<br>{plz} {ort.WandleSonderZeichenInHtmlZeichenFuer()}";

            // The address goes into the [KundenAnschriftRetoure] text at its [KundenAnschrift]
            // marker. If that text is missing or empty, _DefaultAdressformat is used instead.
            var format = LiefereText("[KundenAnschriftRetoure]");
            if (string.IsNullOrEmpty(format))
            {
                format = _DefaultAdressformat;
            }
            daten.KundenAnschrift = format.Replace("[KundenAnschrift]", text);

        }
    }
}
