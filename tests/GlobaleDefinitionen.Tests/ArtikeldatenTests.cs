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
        private static string Res(string key) => StaticsResourcen.Resourcen[key];

        // ---- Job 1: article-number segments ----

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

            Assert.Equal("  RT--00042", string.Concat(elemente.Select(e => e.ErtelleWertFuerArtNr(p))));
        }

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

            Assert.Equal("#####", new ArtikelNrElementLaufenden_Nr { AnzahlStellen = 5 }.ErtelleWertFuerArtNr(p));
            Assert.Equal("05", new ArtikelNrElementSaison { AnzahlStellen = 2 }.ErtelleWertFuerArtNr(p));
            Assert.Equal("+.._", new ArtikelNrElementPlus { AnzahlStellen = 1 }.ErtelleWertFuerArtNr(p)
                                + new ArtikelNrElementPunkt { AnzahlStellen = 2 }.ErtelleWertFuerArtNr(p)
                                + new ArtikelNrElementUnterstrich { AnzahlStellen = 1 }.ErtelleWertFuerArtNr(p));
            Assert.Equal(ArtikelNrBestandteilTyp.Saison, new ArtikelNrElementSaison().Typ);
        }

        // ---- Job 4: barcodes ----

        private static Barcode Code(string code, short counter = 0, bool geaendert = false, int? keyLief = null)
            => new Barcode { Code = code, AeanCounter = counter, HatAenderungen = geaendert, AeanKeyLief = keyLief };

        private static BarcodeZeile Zeile(params Barcode[] barcodes)
            => new BarcodeZeile { Barcodes = new ObservableCollection<Barcode>(barcodes) };

        [Fact]
        public void BarcodetabelleWirdGeprueft()
        {
            var zeilen = new List<BarcodeZeile> { Zeile(Code("4006381333931"), Code("0000")), Zeile(Code("4006381333931")) };

            var fehler = new BarcodePruefer().Pruefe(zeilen);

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

            Assert.False(pruefer.Pruefe(new List<BarcodeZeile> { Zeile(Code("99999xxxxxxxx"), Code("99999xxxxxxxx"), Code(" "), Code("123")) }).HatFehler());

            var fehler = pruefer.Pruefe(new List<BarcodeZeile> { Zeile(Code("12 34"), Code("12 34")) });
            Assert.Equal(new[] { string.Format(Res("EanHatLeerzeichenFehler"), "12 34"), Res("EingabenKorrigieren") },
                         fehler.Fehlermeldungen.Select(f => f.Fehlermeldung));
        }

        [Fact]
        public void BarcodezeileWirdZuAeanSaetzen()
        {
            var zeile = Zeile(Code("A", 1), Code("", 2, geaendert: true), Code("C", 3));
            zeile.AeanKeyAgru = 7;
            zeile.AeanPosRef = 4;

            var aeans = new BarcodeZeileInAeanWandler().Wandle(zeile, 1);

            Assert.Equal(new[] { (2, "C", ElementStatus.Geaendert), (3, "C", ElementStatus.Geloescht) },
                         aeans.Select(a => ((int)a.aean_counter, a.aean_ean13, a.Status)));
            Assert.All(aeans, a => Assert.Equal((1, 7, 4), (a.aean_mandant, a.aean_key_agru, a.aean_pos_ref)));
        }

        [Fact]
        public void AeanWandlerNummeriertNeuUndStempeltHandeingaben()
        {
            var jetzt = new DateTime(2024, 1, 2);
            var wandler = new BarcodeZeileInAeanWandler { _AktuellesDatum = () => jetzt };

            Assert.Empty(wandler.Wandle(Zeile(Code("A", 1)), 1));

            var ipos = Code("I", 0);
            ipos.IstIposBarcode = true;
            var edi = Code("E", 0, geaendert: true, keyLief: 5);
            edi.IstEdiBarcode = true;
            var aeans = wandler.Wandle(Zeile(ipos, Code("   ", 0, geaendert: true), Code("N", 0, geaendert: true, keyLief: 5), edi), 1);

            Assert.Equal(new[] { (1, "N", ElementStatus.Neu, (DateTime?)jetzt), (2, "E", ElementStatus.Neu, (DateTime?)null) },
                         aeans.Select(a => ((int)a.aean_counter, a.aean_ean13, a.Status, a.aean_editdat_edi_ean)));
        }

        private static AeanAnzeige Ean(int? keyLief, byte posRef, bool manuell = false, bool edi = true, int agruKeyLief = 9)
            => new AeanAnzeige { aean_key_lief = keyLief, aean_pos_ref = posRef, agru_manueller_artikel = manuell, agru_edi_artikel = edi, agru_key_lief = agruKeyLief };

        [Fact]
        public void LieferantenDerBarcodesWerdenErmittelt()
        {
            var barcodes = new List<AeanAnzeige> { Ean(5, 1), Ean(5, 1), Ean(5, 2), Ean(-3, 1), Ean(null, 1) };

            Assert.Equal(new[] { -3, 5, 5 }, new LieferantErmittler().Ermittle(barcodes));
        }

        [Fact]
        public void LieferantenFuerManuellenUndNichtEdiArtikel()
        {
            var ermittler = new LieferantErmittler();

            Assert.Equal(new[] { -3, 3 }, ermittler.Ermittle(new List<AeanAnzeige> { Ean(-3, 1, manuell: true) }));
            Assert.Equal(new[] { 9 }, ermittler.Ermittle(new List<AeanAnzeige> { Ean(null, 1, edi: false) }));
            Assert.Equal(new[] { 9 }, ermittler.Ermittle(new List<AeanAnzeige> { Ean(null, 1, manuell: true, edi: false) }));
            Assert.Empty(ermittler.Ermittle(new List<AeanAnzeige> { Ean(null, 1) }));
        }

        // ---- Job 5: shop-window CSV export ----

        private static SchaufensterArtikelCsv[] LiesZurueck(string csv) => new FileHelperEngine<SchaufensterArtikelCsv>().ReadString(csv);

        [Fact]
        public void SchaufensterartikelWerdenAlsCsvGeschrieben()
        {
            var export = new SchaufensterArtikelExport { Artikelnummer = "4711", Fedas = "", Warengruppe = "123", Zalando = true, Ebay = false, Wechselfussbett = true };

            var csv = new SchaufensterArtikelCsvWandler().ErstelleCsv(new List<SchaufensterArtikelExport> { export, export });

            Assert.StartsWith("\"\";\"4711\";", csv);
            Assert.EndsWith(";\"\";\"\"" + Environment.NewLine, csv);
            var zeilen = LiesZurueck(csv);
            Assert.Equal(2, zeilen.Length);
            var z = zeilen[0];
            Assert.Equal((123m, 123m, 0, 1, true), (z.Warengruppenschluessel, z.Warengruppe, z.TiNoMpZalando, z.TiNoMpEbay, z.Wechselfussbett));
        }

        [Fact]
        public void WarengruppenschluesselNimmtFedasUndNurZahlen()
        {
            var wandler = new SchaufensterArtikelCsvWandler();
            Func<string, string, decimal?> schluessel = (fedas, wgr) => LiesZurueck(wandler.ErstelleCsv(
                new[] { new SchaufensterArtikelExport { Fedas = fedas, Warengruppe = wgr } }))[0].Warengruppenschluessel;

            Assert.Equal(3124m, schluessel("3124", "123"));
            Assert.Null(schluessel("3 124", "123"));
            Assert.Null(schluessel(null, null));
        }

        [Fact]
        public void ElvoNexVarianteLaesstWarengruppenLeerUndUebernimmtKategorien()
        {
            var export = new SchaufensterArtikelExport { Warengruppe = "123", Kategorien = "Damen", Zalando = true, Aktionspreis = 9m };

            var z = LiesZurueck(new ElvoNexSchaufensterArtikelCsvWandler().ErstelleCsv(new[] { export }))[0];

            Assert.Equal((null, null, null, "Damen", 0), (z.Warengruppenschluessel, z.Warengruppe, z.MaxPrice, z.Kategorien, z.TiNoMpZalando));
        }
    }
}
