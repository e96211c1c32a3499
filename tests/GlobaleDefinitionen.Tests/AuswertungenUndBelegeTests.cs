/*
 * Tests for the report and document helpers of returns, order letters and goods movements, which
 * check outputs through the shared translated resources. The static helpers at the top build the
 * fixtures: movement rows, an address whose name holds an ampersand, customer letter data, and
 * delivery note articles with sizes. Each test sets up its own helper, so tests share no state
 * beyond StaticsResourcen. The text helpers are driven in the order the tests show: address and
 * standard fields are filled before texts are resolved. Expected strings pin down formats exactly,
 * including the HTML encoding of '&' and of non-ASCII letters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Helper;
using ElvoNex.Resourcen;
using ElvoNex.WinWa.Auswertungen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class AuswertungenUndBelegeTests
    {
        /// <summary>
        /// Resolves a key through StaticsResourcen, so assertions compare against translated text;
        /// the NotEqual checks against the bare key show that a lookup really translated.
        /// </summary>
        private static string R(string key) => StaticsResourcen.Resourcen[key];

        /// <summary>
        /// Only booking type, stock type and quantity are set; uebe_kurz and uebe_bez stay null
        /// until the ermittler writes them, which is what the negative tests rely on.
        /// </summary>
        private static WabeListenZeile Zeile(short buchart, string bestandsart, int menge) =>
            new WabeListenZeile { bkor_buchart = buchart, bkor_bestandsart = bestandsart, bkor_menge = menge };

        /// <summary>
        /// The '&amp;' in adre_name1 lets the tests see that helpers encode it as "&amp;amp;" in
        /// HTML output.
        /// </summary>
        private static Adre Anschrift() => new Adre
        {
            adre_name1 = "Schuh & Co", adre_strasse = "Hauptstr.", adre_hausnummer = "5", adre_land = "D", adre_plz = "12345", adre_ort = "Berlin"
        };

        private static KundenanschreibenReportdaten Kunde() => new KundenanschreibenReportdaten
        {
            anre_kurz = "Herr", adre_name2 = "Max", adre_name1 = "Muster", adre_strasse = "Hauptstr.", adre_Hausnummer = "5",
            adre_land = "D", adre_plz = "12345", adre_ort = "Berlin"
        };

        /// <summary>
        /// Mandant and all identifying fields are filled, so validity depends only on the sizes
        /// passed; with no arguments Groessen is an empty list, not null.
        /// </summary>
        private static TfLsArtikel LsArtikel(params TfLsArtikelGroessen[] groessen) => new TfLsArtikel
        {
            Mandant = 1, KeyAgru = 10, Artikelnummer = "A1", Hersteller = "H", HerstellerArtNr = "HA", Lagerplatz = "L1", Groessen = groessen.ToList()
        };

        /// <summary>
        /// PosRef defaults to 3; tests pass 0 to make a size invalid.
        /// </summary>
        private static TfLsArtikelGroessen Groesse(int menge, int offen, byte posRef = 3) =>
            new TfLsArtikelGroessen { Groesse = "40", PosRef = posRef, Menge = menge, MengeOffen = offen };

        // Report labels of stock movements.
        [Fact]
        public void WabeVorgangsErmittlerBeschriftetBewegungen()
        {
            var ermittler = new WabeVorgangsErmittler();
            ermittler.Initialisiere(false);
            // Booking type 4 is labelled by the sign of the quantity: -3 gives DC_VG8 (outflow)
            // and 2 gives DC_VG7; a zero quantity also gets DC_VG7. Type 9 gets DC_VG12 whatever
            // the sign.
            var abgang = Zeile(4, "B", -3);
            var zugang = Zeile(4, "B", 2);
            var ohneVorzeichen = Zeile(9, "B", 5);
            var ohneMenge = Zeile(4, "B", 0);

            ermittler.BearbeiteDaten(new List<WabeListenZeile> { abgang, zugang, ohneVorzeichen, ohneMenge });

            Assert.Equal(R("DC_VG8Kurz"), abgang.uebe_kurz);
            Assert.Equal(R("DC_VG8"), abgang.uebe_bez);
            Assert.NotEqual("DC_VG8", abgang.uebe_bez);
            Assert.Equal(R("DC_VG7"), zugang.uebe_bez);
            Assert.Equal(R("DC_VG12"), ohneVorzeichen.uebe_bez);
            Assert.Equal(R("DC_VG7"), ohneMenge.uebe_bez);
        }

        // Customer return letter.
        [Fact]
        public void KundenanschreibenErhaeltAdresseUndAufgeloesteTexte()
        {
            // No template is registered here, so KundenAnschrift is the built address itself:
            // salutation, "<br>", name2 and name1, street with house number, then land-plz and
            // town.
            var helper = new RetourenKundenanschreibenBelegTextHelper();
            var daten = Kunde();
            daten.rvwp_retourennummer = "R-17";
            daten.kund_kund = 4711;
            daten.Druckdatum = new DateTime(2024, 3, 5);
            daten.Betreff = "Retoure [Retourennummer] vom [Datum]";
            daten.Kopfzeile = "Kunde [Kundennr]";

            // The address is built and the standard fields filled before BelegTexteAufloesen, so
            // [Retourennummer], [Datum] and [Kundennr] have values; [Datum] uses ToShortDateString
            // and so follows the current culture.
            helper.ErstelleKundenAdresseAus(daten);
            helper.StandartTextFelderFuellen(daten);
            helper.BelegTexteAufloesen(daten);

            Assert.Equal("Herr <br>Max Muster<br>Hauptstr. 5<br>D-12345 Berlin", daten.KundenAnschrift);
            Assert.Equal("Retoure R-17 vom " + new DateTime(2024, 3, 5).ToShortDateString(), daten.Betreff);
            Assert.Equal("Kunde 4711", daten.Kopfzeile);
            Assert.Null(daten.MandantenAnschrift);
        }

        // Label assignment validation.
        [Fact]
        public void EtikettZuordnungOhneArtikelbarcodeUndFilialeIstUngueltig()
        {
            // A whitespace-only Artikelbarcode counts as missing and KeyFili 0 as no branch. The
            // two messages appear in that order, barcode first, while Etikettenbarcode "123" adds
            // none.
            var validator = new ArtikelEtikettZuordnungValidator(StaticsResourcen.Resourcen);

            var gueltig = validator.IsModelStateValid(new ServerParameter { Sprache = "de-DE" },
                new ArtikelEtikettZuordnung { Artikelbarcode = " ", Etikettenbarcode = "123", KeyFili = 0 });

            Assert.False(gueltig);
            Assert.Equal(new[] { R("KeinBarcodeFuerDieZuordnungEingetragen"), R("Die_Filiale_ist_nicht_angegeben") },
                validator.Fehler.Fehlermeldungen.Select(f => f.Fehlermeldung));
            Assert.NotEqual("Die_Filiale_ist_nicht_angegeben", validator.Fehler.Fehlermeldungen[1].Fehlermeldung);
        }

        // Validity and totals of the logistics data classes.
        [Fact]
        public void LieferscheinSummiertGroessenUndIstGueltig()
        {
            // Sizes 2/1 and 3/0 give GesamtMenge 2+3 = 5 and GesamtOffen 1+0 = 1; the totals are
            // read only after ErmittelMengen.
            var artikel = LsArtikel(Groesse(2, 1), Groesse(3, 0, 4));
            artikel.ErmittelMengen();
            var lieferschein = new TfLieferschein { Mandant = 1, Artikel = artikel, KeyLsbk = 1, KeyLsbp = 2, VonKeyFili = 3, AnKeyFili = 4 };

            Assert.Equal(5, artikel.GesamtMenge);
            Assert.Equal(1, artikel.GesamtOffen);
            Assert.True(lieferschein.IstGueltig());
            Assert.True(new EpArtikel { Mandant = 1, KeyAgru = 10, KeyAaus = 1, PosRef = 3 }.IstGueltig());
            Assert.False(new LagerplatzZuordnung { Fehler = new FehlerObjekt() }.HatFehler());
        }

        // The service returns the lookup result to a remote client.
        [Fact]
        public void LieferscheinSucheUeberArtikelUeberstehtDieSerialisierung()
        {
            // Both result kinds survive a serialize/deserialize round trip: Ok carries delivery
            // notes in OkResult, Ambigous carries candidate articles in AmbigousResult.
            var ok = Serialisierung.HinUndZurueck(HoleLieferscheinUeberArtikelResult.Ok(new[] { new TfLieferschein { LieferscheinNr = "L1", Artikel = LsArtikel(Groesse(2, 1)) } }));
            Assert.Equal((RequestStatus.Ok, "L1"), (ok.Status, ok.OkResult.Single().LieferscheinNr));
            var mehrdeutig = Serialisierung.HinUndZurueck(HoleLieferscheinUeberArtikelResult.Ambigous(new[] { new EpArtikel { Artikelnummer = "4711" } }));
            Assert.Equal((RequestStatus.Ambigous, "4711"), (mehrdeutig.Status, mehrdeutig.AmbigousResult.Single().Artikelnummer));
        }

        // Document texts of supplier returns and order letters.
        [Fact]
        public void RetourenUndBestellbriefFuellenPlatzhalterUndAdressen()
        {
            // The template for [LieferantenAnschriftRetoure] wraps [KundenAnschrift].
            // ErstelleLieferantenadresse returns it with the supplier address inserted, without a
            // salutation line.
            var retoure = new RetourenBelegTextHelper { TextbausteinListe = new ObservableCollection<Tbst>
            {
                new Tbst { tbst_platzhalter = "[LieferantenAnschriftRetoure]", tbst_text = "<p>[KundenAnschrift]</p>" }
            } };
            var beleg = new RetourenBeleg
            {
                Retourennummer = "R9", Lieferscheinnummer = "L9", Kopf = new RetourenBelegkopf { Adre = Anschrift(), Lief = new Lief { lief_kunr = "K77" } },
                Artikel = new List<RetourenBelegartikel> { new RetourenBelegartikel { Versandart = "DHL & Post" } }
            };
            retoure.StandartTextFelderFuellen(beleg);

            // Filled values are HTML-encoded on insertion: "DHL & Post" becomes "DHL &amp; Post",
            // while the literal "/" and spaces of the input stay.
            Assert.Equal("R9/L9 K77 DHL &amp; Post", retoure.TextAufloesen("[Retourennummer]/[Lieferscheinnummer] [Kundennr] [Versandart]"));
            Assert.Equal("<p>Schuh &amp; Co<br>Hauptstr. 5<br>D-12345 Berlin</p>", retoure.ErstelleLieferantenadresse(beleg));

            var brief = new BestellBriefBelegTextHelper();
            // The order letter helper gets the resources through Initialisiere before filling its
            // fields.
            brief.Initialisiere(StaticsResourcen.Resourcen);
            brief.StandartTextFelderFuellen(new BestellBrief
            {
                Kopf = new BestellKopf { Lief = new Lief { lief_kunr = "K77", lief_waer = "EUR" } }, GesamtMenge = 1234m, GesamtWert = 1234.5m,
                FilialKurz = "F1", Filiale = new BestellFiliale { Adre = Anschrift() }
            });

            // The expected text fixes the formats: quantity 1234 appears as "1,234" and value
            // 1234.5 as "1.234,50", followed by the supplier currency. The key here is [KundenNr],
            // spelled differently from [Kundennr] of the return helpers.
            Assert.Equal("K77: 1,234 Paar, 1.234,50 EUR", brief.TextAufloesen("[KundenNr]: [GesamtMenge] Paar, [GesamtWert] [LiefWaer]"));
            Assert.Equal("Schuh &amp; Co<br>Hauptstr. 5<br>D-12345 Berlin", brief.TextAufloesen("[FilialAdresse]"));
        }

        [Fact]
        public void VorgangslisteHaengtVomTransferkontoAbUndUebersetzt()
        {
            // Without a transfer account there are 33 processes and DC_VG160 is missing; with one
            // there are 37, so four are added.
            var ohne = new Vorgangsliste(null).Vorgaenge;
            var mit = new Vorgangsliste(true).Vorgaenge;

            Assert.Equal(33, ohne.Count);
            Assert.Equal(37, mit.Count);
            Assert.DoesNotContain(ohne, v => v.Key == "DC_VG160");
            var dispo = ohne.Single(v => v.Key == "DC_VG1");
            Assert.Equal(R("Dispo"), dispo.BestandsArtLang);
            Assert.Equal(R("DC_VG1Kurz"), dispo.KurzBezeichnung);
            Assert.False(ohne.Single(v => v.Key == "DC_VG12").VorzeichenBeruecksichtigen);
            Assert.True(ohne.Single(v => v.Key == "DC_VG8").VorzeichenBeruecksichtigen);
            // The factory throws NotImplementedException for an unknown process key rather than
            // returning null.
            Assert.Throws<NotImplementedException>(() => new VorgangsFabrik().Erstelle("DC_VG99"));
        }

        [Fact]
        public void WabeVorgangsErmittlerBeschriftetNurNachInitialisierungUndPassenderErsterZeile()
        {
            var ermittler = new WabeVorgangsErmittler();
            var zeile = Zeile(4, "B", 2);
            // Before Initialisiere the ermittler labels nothing.
            ermittler.BearbeiteDaten(new List<WabeListenZeile> { zeile });
            Assert.Null(zeile.uebe_bez);

            ermittler.Initialisiere(true);
            var dispo = Zeile(1, "D", 1);
            // With a dispo row (type 1, stock D) first, neither row is labelled, not even the type
            // 4 row that the first test labels.
            ermittler.BearbeiteDaten(new List<WabeListenZeile> { dispo, zeile });
            Assert.Null(dispo.uebe_bez);
            Assert.Null(zeile.uebe_bez);

            var transfer = Zeile(160, "T", 1);
            var unbekannt = Zeile(77, "B", 1);
            // A list starting with transfer type 160 is labelled; type 77 has no process and keeps
            // a null label.
            ermittler.BearbeiteDaten(new List<WabeListenZeile> { transfer, unbekannt });
            Assert.Equal(R("DC_VG160"), transfer.uebe_bez);
            Assert.Null(unbekannt.uebe_bez);
        }

        [Fact]
        public void KundenanschriftMitFirmaPostfachUndVorlage()
        {
            // With a company set, "Lauf GmbH Sport &amp; Mehr" replaces salutation and personal
            // name. Line breaks in kdap_position become "<br/>", "ö" becomes "&#246;", and the
            // postbox line with its own postcode and town replaces street and town.
            var helper = new RetourenKundenanschreibenBelegTextHelper { TextbausteinListe = new ObservableCollection<Tbst>
            {
                new Tbst { tbst_platzhalter = "[KundenAnschriftRetoure]", tbst_text = "<b>[KundenAnschrift]</b>" }
            } };
            var daten = Kunde();
            daten.adre_firma = "Lauf GmbH";
            daten.adre_firma2 = "Sport & Mehr";
            daten.adre_pofa = "99";
            daten.adre_plzpofa = "10001";
            daten.adre_pofa_ort = "Potsdam";
            daten.kdap_position = "Leitung\r\nEinkauf Söhne";

            helper.ErstelleKundenAdresseAus(daten);

            Assert.Equal("<b>Lauf GmbH Sport &amp; Mehr<br>Leitung<br/>Einkauf S&#246;hne<br>" + R("Postfach") + ": 99 <br>D-10001 Potsdam</b>", daten.KundenAnschrift);
        }

        [Fact]
        public void TextAufloesenErsetztAlleGesetztenPlatzhalter()
        {
            var helper = new RetourenKundenanschreibenBelegTextHelper();
            var daten = Kunde();
            daten.rvwp_retourennummer = "R1";
            // Filling twice overwrites the first value, so both occurrences resolve to R2, while
            // the unknown placeholder stays as written.
            helper.StandartTextFelderFuellen(daten);
            daten.rvwp_retourennummer = "R2";
            helper.StandartTextFelderFuellen(daten);

            Assert.Equal("R2 R2 [Unbekannt]", helper.TextAufloesen("[Retourennummer] [Retourennummer] [Unbekannt]"));
            // A missing text block yields an empty string, and resolving null returns null instead
            // of throwing.
            Assert.Equal(string.Empty, helper.LiefereText("[KundenAnschriftRetoure]"));
            Assert.Null(helper.TextAufloesen(null));
        }

        [Fact]
        public void LieferscheinIstUngueltigOhneSchluesselMandantOderGueltigeGroessen()
        {
            Func<TfLsArtikel, TfLieferschein> lieferschein = a => new TfLieferschein { Mandant = 1, Artikel = a, KeyLsbk = 1, KeyLsbp = 2, VonKeyFili = 3, AnKeyFili = 4 };

            // An empty size list is valid, but a size with PosRef 0 or an unset Groessen makes the
            // note invalid; so do a missing AnKeyFili and a note mandant differing from the
            // article's.
            Assert.True(lieferschein(LsArtikel()).IstGueltig());
            Assert.False(lieferschein(LsArtikel(Groesse(1, 0, 0))).IstGueltig());
            Assert.False(lieferschein(new TfLsArtikel { Mandant = 1, KeyAgru = 10, Artikelnummer = "A1", Hersteller = "H", HerstellerArtNr = "HA", Lagerplatz = "L1" }).IstGueltig());
            var ohneSchluessel = lieferschein(LsArtikel());
            ohneSchluessel.AnKeyFili = null;
            Assert.False(ohneSchluessel.IstGueltig());
            var andererMandant = lieferschein(LsArtikel());
            andererMandant.Mandant = 2;
            Assert.False(andererMandant.IstGueltig());
        }

        [Fact]
        public void MengenWerdenNeuErmitteltUndBilderEntfernt()
        {
            var artikel = LsArtikel(Groesse(2, 1));
            // ErmittelMengen recomputes instead of adding: calling it twice still gives 2, and
            // with Groessen null it gives 0 without failing.
            artikel.ErmittelMengen();
            artikel.ErmittelMengen();
            Assert.Equal(2, artikel.GesamtMenge);
            artikel.Groessen = null;
            artikel.ErmittelMengen();
            Assert.Equal(0, artikel.GesamtMenge);

            // KeyAaus 2 and PosRef 0 each make an EpArtikel invalid, next to the valid KeyAaus 1 /
            // PosRef 3 case.
            Assert.False(new EpArtikel { Mandant = 1, KeyAgru = 10, KeyAaus = 2, PosRef = 3 }.IstGueltig());
            Assert.False(new EpArtikel { Mandant = 1, KeyAgru = 10, KeyAaus = 1, PosRef = 0 }.IstGueltig());
            var lagerplatz = new Lagerplatz { Artikelliste = new ObservableCollection<EpArtikel> { new EpArtikel { Bild = new byte[] { 1 } } } };
            // EntferneBilder sets Bild to null on the articles of the list.
            lagerplatz.EntferneBilder();
            Assert.Null(lagerplatz.Artikelliste[0].Bild);

            // A LagerplatzZuordnung without Fehler reports no error; one whose FehlerObjekt holds
            // a message does.
            Assert.False(new LagerplatzZuordnung().HatFehler());
            Assert.True(new LagerplatzZuordnung { Fehler = new FehlerObjekt("Kein Lagerplatz") }.HatFehler());
        }
    }
}
