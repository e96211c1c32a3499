/*
 * Checks the article model through expected results. The areas are article-number segments, the
 * parts helper that writes chosen properties into an article, the new-article factory and the two
 * validations. They also cover price lookup by branch and size, change detection, barcode checks
 * and their conversion into stored rows, supplier lookup for barcodes, and the shop-window CSV
 * writers read back with FileHelpers. Each test builds its own objects, so no state is shared
 * between tests. New articles come from a factory whose clock is fixed, so creation dates can be
 * asserted exactly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using ElvoNex.Resourcen;
using FileHelpers;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class ArtikeldatenTests
    {
        /// <summary>
        /// Expected messages are compared with the resource text for their key, so the tests follow
        /// the resource table rather than literal strings.
        /// </summary>
        private static string Res(string key) => StaticsResourcen.Resourcen[key];

        // ---- Article-number segments ----

        [Fact]
        public void ArtikelnummerAusSegmenten()
        {
            var p = new ArtikelNummerErstellerParameter { Farbe = "RT", Laufenden_Nr = 42 };
            IArtikelNrElement[] elemente =
            {
                new ArtikelNrElementFarbe { AnzahlStellen = 4 },
                new ArtikelNrElementBindestrich { AnzahlStellen = 2 },
                new ArtikelNrElementLaufenden_Nr { AnzahlStellen = 5 }
            };

            // Each segment returns exactly its width, and the parts are joined in array order. RT
            // padded left to four gives two spaces plus RT, the hyphen segment repeats its sign
            // twice, and 42 is zero-padded to five digits as 00042.
            Assert.Equal("  RT--00042", string.Concat(elemente.Select(e => e.ErtelleWertFuerArtNr(p))));
        }

        /// <summary>
        /// A value longer than the width is cut from the right (ROTX at three gives ROT, RT at one
        /// gives R), and a missing value becomes as many spaces as the width.
        /// </summary>
        [Theory]
        [InlineData("ROTX", 3, "ROT")]
        [InlineData(null, 2, "  ")]
        [InlineData("RT", 1, "R")]
        public void WertsegmentWirdGekapptOderLinksAufgefuellt(string farbe, byte stellen, string erwartet)
        {
            var element = new ArtikelNrElementFarbe { AnzahlStellen = stellen };
            Assert.Equal(erwartet, element.ErtelleWertFuerArtNr(new ArtikelNummerErstellerParameter { Farbe = farbe }));
        }

        [Fact]
        public void ZahlensegmenteUndTrenner()
        {
            var p = new ArtikelNummerErstellerParameter { Laufenden_Nr = 123456, Saison = 5 };

            // 123456 needs six digits but only five places exist, so the segment is filled with #
            // signs instead of being cut.
            Assert.Equal("#####", new ArtikelNrElementLaufenden_Nr { AnzahlStellen = 5 }.ErtelleWertFuerArtNr(p));
            // Season 5 is zero-padded to two digits.
            Assert.Equal("05", new ArtikelNrElementSaison { AnzahlStellen = 2 }.ErtelleWertFuerArtNr(p));
            // Sign segments repeat their sign once per place: plus once, dot twice, underscore
            // once.
            Assert.Equal("+.._", new ArtikelNrElementPlus { AnzahlStellen = 1 }.ErtelleWertFuerArtNr(p)
                                + new ArtikelNrElementPunkt { AnzahlStellen = 2 }.ErtelleWertFuerArtNr(p)
                                + new ArtikelNrElementUnterstrich { AnzahlStellen = 1 }.ErtelleWertFuerArtNr(p));
            // The type comes from the segment class alone and needs no width.
            Assert.Equal(ArtikelNrBestandteilTyp.Saison, new ArtikelNrElementSaison().Typ);
        }

        // ---- Article-number parts ----

        private static Artikeldaten NeuerArtikel() => new ArtikelFactory { AktuellesDatum = () => new DateTime(2024, 1, 2) }.ErzeugeArtikel();

        /// <summary>
        /// Bundles a property, its value, its description and an optional key into the input that
        /// Mit writes into the article.
        /// </summary>
        private static EigenschaftsInformation Info(Artikeleigenschaft eigenschaft, string wert, string bezeichnung, string schluessel = null)
            => new EigenschaftsInformation { Artikeleigenschaft = eigenschaft, Wert = wert, Bezeichnung = bezeichnung, Schluessel = schluessel };

        [Fact]
        public void FedasHauptgruppeWirdInDenArtikelGeschrieben()
        {
            var artikel = NeuerArtikel();
            artikel.Grunddaten.agru_fkat = "3";
            artikel.Grunddaten.agru_funt = "4";
            // Parts are requested with the upper-case selection members, while values arrive under
            // the mixed-case property members such as Fedas_Hauptgruppe.
            var bestandteile = new ArtikelnummerBestandteilHelper().ErzeugeBestandteileFuer(new[] { Artikeleigenschaft.FEDAS_KATEGORIE, Artikeleigenschaft.FEDAS_HAUPTGRUPPE });

            bestandteile.Aktualisiere(artikel).Mit(Info(Artikeleigenschaft.Fedas_Hauptgruppe, "12", "Laufschuh"));

            // Writing main group 12 also rebuilds the combined code from category 3 and subgroup 4
            // already in the article, giving 3, two spaces, 12 and 4. The description is copied
            // into the extra data.
            Assert.Equal(("12", "3  124", "Laufschuh"), (artikel.Grunddaten.agru_fhpt, artikel.Grunddaten.agru_fedas, artikel.Weitere.fhpt_bez));
            // The search display text is value, a space, then the description.
            Assert.Equal("12 Laufschuh", artikel.FhptSucheAnzeigeText);
        }

        [Fact]
        public void HelperFuegtWarengruppeFedastextUndJzkzAlsZusatzteileAn()
        {
            var helper = new ArtikelnummerBestandteilHelper();

            // The cast exposes the parts as a sequence, so their order and flags can be checked.
            var teile = (ArtikelnummerBestandteile)helper.ErzeugeBestandteileFuer(new[] { Artikeleigenschaft.Farbe, Artikeleigenschaft.FEDAS_KATEGORIE, Artikeleigenschaft.SAION });

            // The three requested parts come first, in request order and mapped to their property
            // members (SAION becomes Saison). Goods group, text and year mark follow, flagged as
            // not part of the article number.
            Assert.Equal(new[] { (Artikeleigenschaft.Farbe, true), (Artikeleigenschaft.Fedas_Kategorie, true), (Artikeleigenschaft.Saison, true),
                                 (Artikeleigenschaft.Warengruppe, false), (Artikeleigenschaft.Fedas_Text, false), (Artikeleigenschaft.Jahreskennzeichen, false) },
                         teile.Select(t => (t.Artikeleigenschaft, t.IstBestandteilArtikelNr)));
            // A part is found both by its data field and by its display property; the goods group
            // field is not, since it is only an extra part.
            Assert.True(teile.IstBestandteilDerArtikelnummer("aaus_farbe"));
            Assert.True(teile.IstBestandteilDerArtikelnummer("FarbSucheAnzeigeText"));
            Assert.False(teile.IstBestandteilDerArtikelnummer("agru_warengrp"));
            // With year mark and season requested, two parts come back, and none of the three
            // extras are added.
            Assert.Equal(2, helper.ErzeugeBestandteileFuer(new[] { Artikeleigenschaft.JZKZ, Artikeleigenschaft.SAION }).Count);
        }

        [Fact]
        public void JahreszeitenkennzeichenIstUeberSeinFeldAuffindbar()
        {
            var teile = new ArtikelnummerBestandteilHelper().ErzeugeBestandteileFuer(new[] { Artikeleigenschaft.JZKZ });
            var artikel = NeuerArtikel();

            teile.Aktualisiere(artikel).Mit(Info(Artikeleigenschaft.Jahreskennzeichen, "2", "Sommer"));

            // The year mark is found by its field and by its display property, and its display
            // text joins value and description: 2 Sommer.
            Assert.True(teile.IstBestandteilDerArtikelnummer("agru_jzkz"));
            Assert.True(teile.IstBestandteilDerArtikelnummer("JzkzSucheAnzeigeText"));
            Assert.Equal("2 Sommer", artikel.JzkzSucheAnzeigeText);
        }

        [Fact]
        public void SaisonUndLaufendeNummerWerdenGesetzt()
        {
            var teile = new ArtikelnummerBestandteilHelper().ErzeugeBestandteileFuer(new[] { Artikeleigenschaft.SAION, Artikeleigenschaft.LFDNR, Artikeleigenschaft.Farbe });
            var artikel = NeuerArtikel();

            // Aktualisiere binds the article once; the following Mit calls on the same parts write
            // into it without binding again.
            teile.Aktualisiere(artikel).Mit(Info(Artikeleigenschaft.Saison, "24", "Sommer 24", "7"));
            // A blank running number is stored as 1, as the assert below expects.
            teile.Mit(Info(Artikeleigenschaft.LaufendeNummer, " ", null));
            teile.Mit(Info(Artikeleigenschaft.Farbe, "12", "Rot"));
            // Same season value 24 again with another key and text; the asserts expect key 7 and
            // the first text to remain.
            teile.Mit(Info(Artikeleigenschaft.Saison, "24", "anders", "8"));

            // Season value 24 goes to the byte field and key 7 to the key field, and the display
            // text joins value and description.
            Assert.Equal(((byte)24, (short)7, "24 Sommer 24"), (artikel.Grunddaten.agru_sais_saison, artikel.Grunddaten.agru_key_saison, artikel.SaisSucheAnzeigeText));
            Assert.Equal("1", artikel.LaufendeNummer);
            Assert.Equal(("12", "Rot", "12 Rot"), (artikel.Ausfuehrung.aaus_farbe, artikel.Ausfuehrung.aaus_farbbez, artikel.FarbSucheAnzeigeText));
        }

        // ---- The article aggregate ----

        [Fact]
        public void NeuerArtikelTraegtAnlagedatumUndIstInaktiv()
        {
            var artikel = NeuerArtikel();

            // Both creation dates come from the injected clock, not from the system time.
            Assert.Equal(new DateTime(2024, 1, 2), artikel.Grunddaten.agru_anlagedatum);
            Assert.Equal(new DateTime(2024, 1, 2), artikel.Ausfuehrung.aaus_anlagedatum);
            // The article itself and each of its parts start as Inaktiv.
            Assert.All(new AbbildungBasis[] { artikel, artikel.Grunddaten, artikel.Ausfuehrung, artikel.Attribute, artikel.Weitere, artikel.Artikelpreise },
                       teil => Assert.Equal(ElementStatus.Inaktiv, teil.Status));
            // attr_oss starts true, the article number starts empty rather than null, and the
            // price list starts empty.
            Assert.Equal((true, false, "", 0), (artikel.Attribute.attr_oss, artikel.Attribute.attr_zalando, artikel.Grunddaten.agru_anr, artikel.Preise.Count));
        }

        // ---- Article validation ----

        [Fact]
        public void ArtikeldatenPruefungMeldetFehlendeStammdatenUndGenutzteGroessenAusserhalbDesIndex()
        {
            var artikel = NeuerArtikel();
            var pruefung = new ArtikeldatenPruefung();

            // An empty article fails on six master-data checks, reported in this order; with both
            // size arguments null, no index message appears.
            Assert.False(pruefung.SindDieDatenValide(artikel, null, null));
            Assert.Equal(new[] { "KeineArtNr", "KeineSaison", "KeinHersteller", "KeinGroessengang", "KeineWarengruppe", "KeineMwst" }.Select(Res),
                         pruefung.Fehler.Fehlermeldungen.Select(f => f.Fehlermeldung));
            Assert.Contains("agru_anr", pruefung.FehlerhafteFelder);
            // Naming a field runs only the check for that field, so only the missing season is
            // reported.
            Assert.Equal(new[] { Res("KeineSaison") }, pruefung.FuehrePruefungenDurch(artikel, "agru_key_saison").Fehlermeldungen.Select(f => f.Fehlermeldung));

            var g = artikel.Grunddaten;
            (g.agru_anr, g.agru_key_saison, g.agru_key_lief, g.agru_gg, g.agru_warengrp, g.agru_key_mwkz) = ("4711", (short)1, 3, "35-42", "100", (short)1);
            artikel.Ausfuehrung.aaus_min_index = 2;
            artikel.Ausfuehrung.aaus_max_index = 5;
            // Used sizes 2 and 5 lie inside the index range 2 to 5, so the article passes.
            Assert.True(pruefung.SindDieDatenValide(artikel, 2, 5));
            // Used size 7 exceeds the maximum index 5 and used size 1 lies below the minimum 2,
            // which yields two messages, maximum first.
            Assert.False(pruefung.SindDieDatenValide(artikel, 1, 7));
            // Fehler holds only the latest run: the six earlier messages are gone.
            Assert.Equal(new[] { "MaxIndexKleinerGenutzteGroesse", "MinIndexGroesseGenutzteGroesse" }.Select(Res), pruefung.Fehler.Fehlermeldungen.Select(f => f.Fehlermeldung));
            Assert.Contains("aaus_max_index", pruefung.FehlerhafteFelder);
        }

        [Fact]
        public void ArtikelPruefungVerlangtAlleTeileUndPreise()
        {
            IArtikelPruefung pruefung = new ArtikelPruefung();
            var artikel = NeuerArtikel();

            // A new article has all parts but an empty price list, which is its only error.
            Assert.Equal(new[] { Res("Die_Preise_duerfen_nicht_leer_sein") }, pruefung.Pruefe(artikel).Fehlermeldungen.Select(f => f.Fehlermeldung));
            artikel.Grunddaten = null;
            artikel.Artikelpreise.Preise = null;
            // With both parts null, the null messages replace the empty-prices one, basic data
            // first.
            Assert.Equal(new[] { "Die_Artikelgrunddaten_duerfen_nicht_null_sein", "Die_Preise_duerfen_nicht_null_sein" }.Select(Res),
                         pruefung.Pruefe(artikel).Fehlermeldungen.Select(f => f.Fehlermeldung));
        }

        [Fact]
        public void AnzeigetextUndSeinLoeschen()
        {
            var artikel = NeuerArtikel();
            artikel.Ausfuehrung.aaus_farbe = "12";
            artikel.Weitere.farb_bez = "Rot";
            // The display text joins colour value and colour description with a space.
            Assert.Equal("12 Rot", artikel.FarbSucheAnzeigeText);

            var gemeldet = new List<string>();
            artikel.PropertyChanged += (s, e) => gemeldet.Add(e.PropertyName);
            // Setting the display text to empty clears both source fields, not just the text.
            artikel.FarbSucheAnzeigeText = "";

            Assert.Equal(((string)null, (string)null, (string)null), (artikel.Ausfuehrung.aaus_farbe, artikel.Weitere.farb_bez, artikel.FarbSucheAnzeigeText));
            // The cleared display property is reported through PropertyChanged.
            Assert.Contains("FarbSucheAnzeigeText", gemeldet);
        }

        [Fact]
        public void SaisonLoeschenLoeschtAuchJzkzUndEingabeBleibtStehen()
        {
            var artikel = NeuerArtikel();
            artikel.Grunddaten.SetzeArtikelsaison(24, 7);
            artikel.Weitere.sais_saison = 24;
            artikel.Weitere.sais_bez = "Sommer";
            artikel.Grunddaten.agru_jzkz = 2;
            artikel.Weitere.jzkz_bez = "S";

            // A goods-group display text set directly stays as entered.
            artikel.WgruSucheAnzeigeText = "123 Schuhe";
            // A whitespace-only season text counts as clearing the season.
            artikel.SaisSucheAnzeigeText = " ";

            Assert.Equal("123 Schuhe", artikel.WgruSucheAnzeigeText);
            // Clearing the season resets value and key to 0 and also removes the year mark and its
            // description.
            Assert.Equal(((byte)0, (short)0, (byte?)null, (string)null), (artikel.Grunddaten.agru_sais_saison, artikel.Grunddaten.agru_key_saison, artikel.Grunddaten.agru_jzkz, artikel.Weitere.jzkz_bez));
            Assert.Null(artikel.SaisSucheAnzeigeText);
            Assert.Null(artikel.JzkzSucheAnzeigeText);
        }

        /// <summary>
        /// Builds a price position with purchase and sales parts for one branch and one size
        /// position.
        /// </summary>
        private static PreisPosition Preis(int fili, byte posRef)
            => new PreisPosition { Ek = new Arek { arek_pos_ref = posRef }, Vk = new Arvk { arvk_key_fili = fili, arvk_pos_ref = posRef } };

        [Fact]
        public void ArtikelpreisWirdFuerFilialeUndGroesseErmittelt()
        {
            var artikel = NeuerArtikel();
            var preise = new[] { Preis(0, 1), Preis(0, 3), Preis(5, 2) };
            artikel.Artikelpreise.Preise = new ObservableCollection<PreisPosition>(preise);

            // Branch 7 has no prices of its own, so the lookup falls back to branch 0 and its
            // entry at position 1.
            Assert.Same(preise[0], artikel.ErmittleArtikelpreisFuer(7));
            // Branch 5 has its own price, which wins over branch 0.
            Assert.Same(preise[2], artikel.ErmittleArtikelpreisFuer(5));
            // For size 2 in branch 0, between entries at positions 1 and 3, the entry at position
            // 3 is expected.
            Assert.Same(preise[1], artikel.ErmittleArtikelpreisFuer(0, 2));
            // With these entries the article has price jumps; without prices, as in the next test,
            // it has none.
            Assert.True(artikel.HatDerArtikelPreisspruenge());
        }

        [Fact]
        public void ArtikelpreisOhneOderMitDoppeltemPreis()
        {
            var artikel = NeuerArtikel();
            // Without prices the lookup still returns a position; only its sales part is null.
            Assert.Null(artikel.ErmittleArtikelpreisFuer(1).Vk);
            Assert.False(artikel.HatDerArtikelPreisspruenge());

            artikel.Artikelpreise.Preise = new ObservableCollection<PreisPosition> { Preis(0, 1), Preis(0, 1) };
            // Two entries for the same branch and size make the lookup throw instead of picking
            // one.
            Assert.Throws<ArgumentException>(() => artikel.ErmittleArtikelpreisFuer(0));
            // With a size given, any exception type is accepted.
            Assert.ThrowsAny<Exception>(() => artikel.ErmittleArtikelpreisFuer(0, 2));
        }

        [Fact]
        public void ArtikelGiltNachEinerAenderungAlsGeaendert()
        {
            var artikel = NeuerArtikel();
            // Gives the attributes a key; without one they still count as changed after a reset,
            // as the next test shows.
            artikel.Attribute.attr_key_agru = 1;
            artikel.SetzeStatusZurueck();
            Assert.False(artikel.WurdeDerArtikelGeaendert());

            // Writing a colour through the parts changes the execution part, which makes the whole
            // article count as changed.
            new ArtikelnummerBestandteilHelper().ErzeugeBestandteileFuer(new[] { Artikeleigenschaft.Farbe })
                .Aktualisiere(artikel).Mit(Info(Artikeleigenschaft.Farbe, "12", "Rot"));

            Assert.True(artikel.WurdeDerArtikelGeaendert());
            Assert.True(artikel.EsWurdenAusfuehrungGeandert());
        }

        [Fact]
        public void AenderungserkennungDerTeile()
        {
            var artikel = NeuerArtikel();
            artikel.SetzeStatusZurueck();
            // Attributes without a key count as changed even right after the reset.
            Assert.True(artikel.EsWurdenArtikelattributeGeandert());

            artikel.Attribute.attr_key_agru = 1;
            artikel.Attribute.Status = ElementStatus.Unveraendert;
            // A changed picture status alone marks the article as changed.
            artikel.Ausfuehrung.BildStatus = ElementStatus.Geaendert;
            Assert.True(artikel.WurdeDerArtikelGeaendert());

            artikel.Ausfuehrung.BildStatus = ElementStatus.Unveraendert;
            // Null entries in the marketplace list are tolerated; one new marketplace is enough.
            artikel.Marktplaetze = new Marktplaetze { null, new Marktplatz { Status = ElementStatus.Neu } };
            Assert.True(artikel.EsWurdenArtikelMarktplaetzeGeandert());

            artikel.SetzeStatusAuf(ElementStatus.Unveraendert);
            artikel.ArtikelMindestBestellMenge.Status = ElementStatus.Geaendert;
            // The minimum-order part is not looked at: the article counts as unchanged although
            // that part says Geaendert.
            Assert.False(artikel.WurdeDerArtikelGeaendert());
        }

        // ---- Barcodes ----

        private static Barcode Code(string code, short counter = 0, bool geaendert = false, int? keyLief = null)
            => new Barcode { Code = code, AeanCounter = counter, HatAenderungen = geaendert, AeanKeyLief = keyLief };

        /// <summary>
        /// Wraps the given barcodes into one row of the barcode table.
        /// </summary>
        private static BarcodeZeile Zeile(params Barcode[] barcodes)
            => new BarcodeZeile { Barcodes = new ObservableCollection<Barcode>(barcodes) };

        [Fact]
        public void BarcodetabelleWirdGeprueft()
        {
            // The same code appears in two rows, and an all-zero code sits in the first row.
            var zeilen = new List<BarcodeZeile> { Zeile(Code("4006381333931"), Code("0000")), Zeile(Code("4006381333931")) };

            var fehler = new BarcodePruefer().Pruefe(zeilen);

            // Duplicates come first, as a heading followed by the code, then the per-code errors,
            // then the closing hint to correct the input.
            Assert.Equal(new[]
            {
                Res("FolgendeBarcodesSindBereitsVorhanden"), "4006381333931",
                string.Format(Res("EanHatNurNullenFehler"), "0000"), Res("EingabenKorrigieren")
            }, fehler.Fehlermeldungen.Select(f => f.Fehlermeldung));
        }

        [Fact]
        public void BarcodepruefungUeberspringtPlatzhalterUndMeldetLeerzeichen()
        {
            var pruefer = new BarcodePruefer();

            // Two equal placeholder codes, a blank code and a short code raise no error.
            Assert.False(pruefer.Pruefe(new List<BarcodeZeile> { Zeile(Code("99999xxxxxxxx"), Code("99999xxxxxxxx"), Code(" "), Code("123")) }).HatFehler());

            // The same code with a space, twice in one row, yields a single space message and no
            // duplicate message.
            var fehler = pruefer.Pruefe(new List<BarcodeZeile> { Zeile(Code("12 34"), Code("12 34")) });
            Assert.Equal(new[] { string.Format(Res("EanHatLeerzeichenFehler"), "12 34"), Res("EingabenKorrigieren") },
                         fehler.Fehlermeldungen.Select(f => f.Fehlermeldung));
        }

        [Fact]
        public void BarcodezeileWirdZuAeanSaetzen()
        {
            // A sits unchanged at counter 1, the emptied code at counter 2 is marked changed, and
            // C sits at counter 3.
            var zeile = Zeile(Code("A", 1), Code("", 2, geaendert: true), Code("C", 3));
            zeile.AeanKeyAgru = 7;
            zeile.AeanPosRef = 4;

            // The second argument is stamped into every row as mandant.
            var aeans = new BarcodeZeileInAeanWandler().Wandle(zeile, 1);

            // Emptying counter 2 moves C down into it as a change and deletes the now surplus
            // counter 3; the unchanged A at counter 1 produces no row.
            Assert.Equal(new[] { (2, "C", ElementStatus.Geaendert), (3, "C", ElementStatus.Geloescht) },
                         aeans.Select(a => ((int)a.aean_counter, a.aean_ean13, a.Status)));
            // Key and size position are taken from the row.
            Assert.All(aeans, a => Assert.Equal((1, 7, 4), (a.aean_mandant, a.aean_key_agru, a.aean_pos_ref)));
        }

        [Fact]
        public void AeanWandlerNummeriertNeuUndStempeltHandeingaben()
        {
            var jetzt = new DateTime(2024, 1, 2);
            // The clock is injected so the edit date can be asserted.
            var wandler = new BarcodeZeileInAeanWandler { _AktuellesDatum = () => jetzt };

            // A row without changes yields no rows at all.
            Assert.Empty(wandler.Wandle(Zeile(Code("A", 1)), 1));

            var ipos = Code("I", 0);
            ipos.IstIposBarcode = true;
            var edi = Code("E", 0, geaendert: true, keyLief: 5);
            edi.IstEdiBarcode = true;
            var aeans = wandler.Wandle(Zeile(ipos, Code("   ", 0, geaendert: true), Code("N", 0, geaendert: true, keyLief: 5), edi), 1);

            // New codes are numbered 1 and 2 in row order. The code marked as IPOS barcode and the
            // blank one are skipped. Only the hand-entered code gets the edit date, not the one
            // flagged as EDI.
            Assert.Equal(new[] { (1, "N", ElementStatus.Neu, (DateTime?)jetzt), (2, "E", ElementStatus.Neu, (DateTime?)null) },
                         aeans.Select(a => ((int)a.aean_counter, a.aean_ean13, a.Status, a.aean_editdat_edi_ean)));
        }

        /// <summary>
        /// Defaults describe an EDI article from supplier 9 that is not manual.
        /// </summary>
        private static AeanAnzeige Ean(int? keyLief, byte posRef, bool manuell = false, bool edi = true, int agruKeyLief = 9)
            => new AeanAnzeige { aean_key_lief = keyLief, aean_pos_ref = posRef, agru_manueller_artikel = manuell, agru_edi_artikel = edi, agru_key_lief = agruKeyLief };

        [Fact]
        public void LieferantenDerBarcodesWerdenErmittelt()
        {
            var barcodes = new List<AeanAnzeige> { Ean(5, 1), Ean(5, 1), Ean(5, 2), Ean(-3, 1), Ean(null, 1) };

            // The result is sorted by supplier. The two equal entries for supplier 5 and size 1
            // give one 5, size 2 gives another, and the entry without supplier is dropped.
            Assert.Equal(new[] { -3, 5, 5 }, new LieferantErmittler().Ermittle(barcodes));
        }

        [Fact]
        public void LieferantenFuerManuellenUndNichtEdiArtikel()
        {
            var ermittler = new LieferantErmittler();

            // A manual article adds 3 beside its barcode supplier -3.
            Assert.Equal(new[] { -3, 3 }, ermittler.Ermittle(new List<AeanAnzeige> { Ean(-3, 1, manuell: true) }));
            // A non-EDI barcode without supplier takes the article's supplier 9; being manual as
            // well changes nothing.
            Assert.Equal(new[] { 9 }, ermittler.Ermittle(new List<AeanAnzeige> { Ean(null, 1, edi: false) }));
            Assert.Equal(new[] { 9 }, ermittler.Ermittle(new List<AeanAnzeige> { Ean(null, 1, manuell: true, edi: false) }));
            // An EDI barcode without supplier yields nothing.
            Assert.Empty(ermittler.Ermittle(new List<AeanAnzeige> { Ean(null, 1) }));
        }

        // ---- Shop-window CSV export ----

        private static SchaufensterArtikelCsv[] LiesZurueck(string csv) => new FileHelperEngine<SchaufensterArtikelCsv>().ReadString(csv);

        [Fact]
        public void SchaufensterartikelWerdenAlsCsvGeschrieben()
        {
            var export = new SchaufensterArtikelExport { Artikelnummer = "4711", Fedas = "", Warengruppe = "123", Zalando = true, Ebay = false, Wechselfussbett = true };

            // Writes the same export twice to get two lines.
            var csv = new SchaufensterArtikelCsvWandler().ErstelleCsv(new List<SchaufensterArtikelExport> { export, export });

            // Fields are quoted and separated by semicolons; the first field is empty and the
            // article number follows.
            Assert.StartsWith("\"\";\"4711\";", csv);
            Assert.EndsWith(";\"\";\"\"" + Environment.NewLine, csv);
            var zeilen = LiesZurueck(csv);
            // Reading the text back yields one record per export.
            Assert.Equal(2, zeilen.Length);
            var z = zeilen[0];
            // With an empty Fedas field the key falls back to goods group 123. The two marketplace
            // flags are written inverted: true as 0, false as 1.
            Assert.Equal((123m, 123m, 0, 1, true), (z.Warengruppenschluessel, z.Warengruppe, z.TiNoMpZalando, z.TiNoMpEbay, z.Wechselfussbett));
        }

        [Fact]
        public void WarengruppenschluesselNimmtFedasUndNurZahlen()
        {
            var wandler = new SchaufensterArtikelCsvWandler();
            // Writes one export and reads back only its key.
            Func<string, string, decimal?> schluessel = (fedas, wgr) => LiesZurueck(wandler.ErstelleCsv(
                new[] { new SchaufensterArtikelExport { Fedas = fedas, Warengruppe = wgr } }))[0].Warengruppenschluessel;

            // A Fedas value made of digits wins over the goods group.
            Assert.Equal(3124m, schluessel("3124", "123"));
            // A Fedas value with a space gives no key at all and does not fall back to the goods
            // group.
            Assert.Null(schluessel("3 124", "123"));
            // With neither value there is no key.
            Assert.Null(schluessel(null, null));
        }

        [Fact]
        public void ElvoNexVarianteLaesstWarengruppenLeerUndUebernimmtKategorien()
        {
            var export = new SchaufensterArtikelExport { Warengruppe = "123", Kategorien = "Damen", Zalando = true, Aktionspreis = 9m };

            var z = LiesZurueck(new ElvoNexSchaufensterArtikelCsvWandler().ErstelleCsv(new[] { export }))[0];

            // This variant leaves key, goods group and maximum price empty even with a promotional
            // price set, copies the categories, and still writes the set marketplace flag as 0.
            Assert.Equal((null, null, null, "Damen", 0), (z.Warengruppenschluessel, z.Warengruppe, z.MaxPrice, z.Kategorien, z.TiNoMpZalando));
        }
    }
}
