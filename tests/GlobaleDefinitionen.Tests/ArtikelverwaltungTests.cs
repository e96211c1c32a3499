/*
 * Checks the article-management helpers through expected results. Covered are field-by-field
 * change records between an article and its saved parts, the selection of booking processes, and
 * sums and editable cells of the size grid. Also covered are packing-unit checks, NOS minimum and
 * maximum checks, and spreading a net total and costs over goods-receipt sizes. The last areas are
 * writing and parsing assortment strings and the size texts of goods-receipt positions. Each test
 * builds its own objects, so nothing is shared between tests.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Helper;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Buchungen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class ArtikelverwaltungTests
    {
        // Article change detection.
        private static Artikeldaten _Artikel(string farbe, int tls)
        {
            // Builds an article with just basic data, execution and attributes; callers vary the
            // colour and attr_tls.
            return new Artikeldaten { Grunddaten = new Agru(), Ausfuehrung = new Aaus { aaus_farbe = farbe }, Attribute = new Attr { attr_tls = tls } };
        }

        [Fact]
        public void ArtikelVergleicherMeldetJedesGeaenderteFeld()
        {
            var gespeichert = _Artikel("12", 1);
            var artikel = _Artikel("15", 2);

            // The saved parts are passed one by one, with the attributes last.
            var aenderungen = new ArtikelVergleicher().Vergleiche(artikel, gespeichert.Grunddaten, gespeichert.Ausfuehrung, gespeichert.Attribute);

            Assert.Equal(2, aenderungen.Count);
            Assert.Equal("bkor_farbe\u00feC\u00fe12\u00fe15\u00fe0\u00fe", aenderungen[0].Bkor.Inhalt);
            Assert.Equal("bpag_farbe", aenderungen[0].Bpag.Feldname);
            // A colour change fills the booking records and leaves the attribute record empty.
            Assert.Null(aenderungen[0].Attribut);
            // The attribute change goes into its own record with type letter N.
            Assert.Equal("attr_tls\u00feN\u00fe1\u00fe2\u00fe0\u00fe", aenderungen[1].Attribut.Inhalt);
        }

        [Fact]
        public void ArtikelVergleicherOhneAttributeUndSonderfaelle()
        {
            var gespeichert = _Artikel("12", 1);
            var artikel = _Artikel("12", 2);
            gespeichert.Grunddaten.agru_memo = null;
            artikel.Grunddaten.agru_memo = string.Empty;
            artikel.Ausfuehrung.aaus_nos_aktiv = false;
            artikel.Grunddaten.agru_key_saison = 3;
            var vergleicher = new ArtikelVergleicher();

            // Without the attributes argument the tls difference is not compared. Null against an
            // empty memo and aaus_nos_aktiv set to false yield no change either, which leaves only
            // the season key.
            var aenderung = Assert.Single(vergleicher.Vergleiche(artikel, gespeichert.Grunddaten, gespeichert.Ausfuehrung));

            // Season key 0 to 3 is recorded as bkor_key_saison_agru, with 1 in the last place
            // instead of 0.
            Assert.Equal("bkor_key_saison_agru\u00feN\u00fe0\u00fe3\u00fe1\u00fe", aenderung.Bkor.Inhalt);
            // An article compared with its own parts gives no change.
            Assert.Empty(vergleicher.Vergleiche(artikel, artikel.Grunddaten, artikel.Ausfuehrung, artikel.Attribute));
        }

        // Booking-process selection.
        [Fact]
        public void VorgaengeFuerNosmAuswaehlen()
        {
            var vorgaenge = new Vorgaenge();

            vorgaenge.WaehleVorgaengeAus(BuchungsVorgaenge.NOSM);

            // NOSM selects the first twelve processes in enum order, up to Preise.
            Assert.Equal(new[] { VorgangAuswahl.OffeneDispo, VorgangAuswahl.Abverkauf, VorgangAuswahl.Wareneingang, VorgangAuswahl.Wareneinsatz,
                    VorgangAuswahl.Belegung, VorgangAuswahl.Umsatz, VorgangAuswahl.Bestand, VorgangAuswahl.Leihgabe, VorgangAuswahl.Korrekturbuchung,
                    VorgangAuswahl.MaximaleBestellmenge, VorgangAuswahl.Mindestbestand, VorgangAuswahl.Preise },
                vorgaenge.AusgewaehlteVorgaengeInArray());
            // Only OffeneDispo is editable.
            Assert.Equal(new[] { VorgangAuswahl.OffeneDispo }, vorgaenge.Where(v => v.IstEditierbar).Select(v => v.ID));
            // The indexer finds a process by member or by lower-case name, and it returns null for
            // an unknown name.
            Assert.Same(vorgaenge[VorgangAuswahl.Bestand], vorgaenge["bestand"]);
            Assert.Null(vorgaenge["xyz"]);
        }

        [Fact]
        public void VorgangBleibtAktivWennEditierbarOderAlsLetzter()
        {
            var vorgaenge = new Vorgaenge();
            vorgaenge.WaehleVorgaengeAus(BuchungsVorgaenge.Dispo);
            vorgaenge[VorgangAuswahl.OffeneDispo].IstAktiv = false;
            // The editable process refuses to be switched off.
            Assert.True(vorgaenge[VorgangAuswahl.OffeneDispo].IstAktiv);

            vorgaenge.WaehleVorgaengeAus(BuchungsVorgaenge.Alles);
            foreach (var vorgang in vorgaenge) vorgang.IstAktiv = false;
            // After switching every process off in turn, exactly one stays active: Reklamationen.
            Assert.Equal(VorgangAuswahl.Reklamationen, Assert.Single(vorgaenge, v => v.IstAktiv).ID);

            vorgaenge.AlleAbwaehlen();
            // After deselecting all, nothing is selected.
            Assert.Empty(vorgaenge.AusgewaehlteVorgaengeInArray());
            vorgaenge[VorgangAuswahl.Umsatz].IstAusgewaehlt = true;
            // Selecting a process also makes it active.
            Assert.True(vorgaenge[VorgangAuswahl.Umsatz].IstAktiv);
        }

        // Size grid.
        [Fact]
        public void GroessengitterSummenSpaltenUndEditierbareZellen()
        {
            var zeile = new GGRow { Vorgang = new Vorgang { ID = VorgangAuswahl.Bestand } };
            // Size 3 gets 2, size 5 gets -1 with input 4, and cell 2 is marked editable.
            zeile.Menge[3].Menge = 2;
            zeile.Menge[5].Menge = -1;
            zeile.Menge[5].Eingabewert = 4;
            zeile.Menge[2].IstEditierbar = true;
            var abesGg = new AbesGG { Aaus = new Aaus { aaus_min_index = 3, aaus_max_index = 7 } };
            abesGg.Grid.Add(zeile);
            var spalten = new Spaltenfunktionen();

            // The quantity sum is 2 + (-1) = 1, and the input sum takes only the 4.
            Assert.Equal(1m, zeile.SummeMenge);
            Assert.Equal(4m, zeile.SummeEingabewert);
            Assert.True(zeile.HatBewegungen);
            // Columns before the first booked one, size 3, count as leading unbooked columns.
            Assert.Equal(new[] { 0, 1, 2 }, spalten.ErstelleListeDerVorderenNichtBebuchteSpalten(abesGg));
            // The grid has 100 columns, 0 to 99; all but the booked 3 and 5 are unbooked.
            Assert.Equal(Enumerable.Range(0, 100).Except(new[] { 3, 5 }), spalten.ErstelleListeDerNichtBebuchtenSpalten(abesGg));
            // Only the editable cell 2 is bookable.
            Assert.Equal(Enumerable.Range(0, 100).Except(new[] { 2 }), spalten.ErstelleListeDerNichtBebuchbarenSpalten(abesGg));
            // Size 5 lies within the index range 3 to 7.
            Assert.True(new ZellenEditierbarPruefer().IstDieZelleEditierbar(abesGg, 5));
        }

        [Fact]
        public void GroessengitterAbverkaufsquoteUndVorgaengeOhneSumme()
        {
            var abverkauf = new GGRow { Vorgang = new Vorgang { ID = VorgangAuswahl.Abverkauf } };
            abverkauf.Menge[0].Umsatz = 3;
            abverkauf.Menge[0].Wareneinsatz = 4;
            abverkauf.Menge[1].Umsatz = 3;
            abverkauf.Menge[1].Wareneinsatz = 4;
            // Sums for turnover and goods used are computed on request here.
            abverkauf.BerechneSummen();
            // For Abverkauf the sum is sell-through in percent: turnover 6 over goods used 8 gives
            // 75.
            Assert.Equal(75m, abverkauf.SummeMenge);

            var inventur = new GGRow { Vorgang = new Vorgang { ID = VorgangAuswahl.Inventurverkauf } };
            inventur.Menge[1].Menge = 2;
            inventur.Menge[1].Eingabewert = 2;
            // Inventurverkauf shows no sums, yet its quantities count as movements.
            Assert.Equal(0m, inventur.SummeMenge);
            Assert.Equal(0m, inventur.SummeEingabewert);
            Assert.True(inventur.HatBewegungen);

            var ausbuchung = new GGRow { Vorgang = new Vorgang { ID = VorgangAuswahl.Ausbuchung } };
            ausbuchung.Menge[1].Menge = 2;
            ausbuchung.BerechneSummen();
            Assert.Equal(0m, ausbuchung.SummeMenge);
            // Ausbuchung neither sums its quantities nor counts them as movements.
            Assert.False(ausbuchung.HatBewegungen);
        }

        [Fact]
        public void ZelleAusserhalbDerGroessengrenzenIstNichtEditierbar()
        {
            var pruefer = new ZellenEditierbarPruefer();
            var abesGg = new AbesGG { Aaus = new Aaus { aaus_min_index = 3, aaus_max_index = 7 } };
            // Both limits are inclusive: 3 and 7 are editable, 2 and 8 are not.
            Assert.True(pruefer.IstDieZelleEditierbar(abesGg, 3));
            Assert.True(pruefer.IstDieZelleEditierbar(abesGg, 7));
            Assert.False(pruefer.IstDieZelleEditierbar(abesGg, 8));
            Assert.False(pruefer.IstDieZelleEditierbar(abesGg, 2));

            // A maximum index of 0 lifts the upper limit.
            abesGg.Aaus.aaus_max_index = 0;
            Assert.True(pruefer.IstDieZelleEditierbar(abesGg, 99));
            // A missing minimum lifts the lower limit.
            abesGg.Aaus.aaus_min_index = null;
            Assert.True(pruefer.IstDieZelleEditierbar(abesGg, 1));

            // Only cells 1 to 99 are accepted; 0 and 100 throw, as does a null grid.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => pruefer.IstDieZelleEditierbar(abesGg, 0));
            Assert.Throws<System.ArgumentOutOfRangeException>(() => pruefer.IstDieZelleEditierbar(abesGg, 100));
            Assert.Throws<System.ArgumentNullException>(() => pruefer.IstDieZelleEditierbar(null, 1));
        }

        [Fact]
        public void ZelleBeiEdiOderLieferantenGtinNurMitGtin()
        {
            var pruefer = new ZellenEditierbarPruefer();
            var abesGg = new AbesGG { Agru = new Agru { agru_edi_artikel = true } };
            abesGg.Gtin.Add(new Aean { aean_pos_ref = 2 });
            abesGg.Gtin.Add(new Aean { aean_pos_ref = 4 });
            // For EDI articles only sizes with a GTIN, here 2 and 4, are editable.
            Assert.True(pruefer.IstDieZelleEditierbar(abesGg, 4));
            Assert.False(pruefer.IstDieZelleEditierbar(abesGg, 5));

            abesGg.Agru.agru_edi_artikel = false;
            // A non-EDI article whose GTINs lack a supplier has no such limit.
            Assert.True(pruefer.IstDieZelleEditierbar(abesGg, 5));
            abesGg.Gtin[0].aean_key_lief = 9;
            // Once one GTIN carries a supplier key, size 5 without a GTIN is locked again.
            Assert.False(pruefer.IstDieZelleEditierbar(abesGg, 5));
        }

        // Packing-unit check.
        [Fact]
        public void VpeKalkulatorPrueftDieMengeGegenDieVerpackungseinheiten()
        {
            var kalkulator = new VpeKalkulator();
            kalkulator.SetzeWerteFuer(new Agru { agru_vpe1 = 6, agru_vpe2 = 4 });

            // 11 is no sum of 6s and 4s: one less gives 10 (6 + 4), one more gives 12.
            kalkulator.KalkuliereFuer(11);

            Assert.True(kalkulator.SindBeschraenkungenDefiniert);
            Assert.False(kalkulator.IstDieMengePassend);
            Assert.Equal(-1m, kalkulator.DifferenzMinus);
            Assert.Equal(1m, kalkulator.DifferenzPlus);

            kalkulator.KalkuliereFuer(10);
            // 10 fits, yet DifferenzPlus still points to the next fitting quantity, 12.
            Assert.True(kalkulator.IstDieMengePassend);
            Assert.Equal(0m, kalkulator.DifferenzMinus);
            Assert.Equal(2m, kalkulator.DifferenzPlus);

            // A fractional quantity must finish within five seconds; from 10.5 the next fitting
            // quantity, 12, is 1.5 away.
            Assert.True(Task.Run(() => kalkulator.KalkuliereFuer(10.5m)).Wait(5000));
            Assert.Equal(1.5m, kalkulator.DifferenzPlus);
        }

        [Fact]
        public void VpeKalkulatorMitEinerEinheitOhneEinheitUndMitEinheitEins()
        {
            var kalkulator = new VpeKalkulator();
            // Only the 6 counts; null, zero and negative units are ignored.
            kalkulator.SetzeWerteFuer(6, null, 0, -2, null, null);
            kalkulator.KalkuliereFuer(14);
            // 14 lies 2 above 12 and 4 below 18.
            Assert.Equal(-2m, kalkulator.DifferenzMinus);
            Assert.Equal(4m, kalkulator.DifferenzPlus);
            kalkulator.KalkuliereFuer(12);
            Assert.True(kalkulator.IstDieMengePassend);
            // 12 fits, and the next fitting quantity is 18.
            Assert.Equal(6m, kalkulator.DifferenzPlus);

            kalkulator.SetzeWerteFuerVpeListe(new List<decimal> { 1m, 0.5m });
            // A list holding unit 1 defines no restriction, even beside 0.5.
            Assert.False(kalkulator.SindBeschraenkungenDefiniert);
            kalkulator.KalkuliereFuer(7);
            Assert.True(kalkulator.IstDieMengePassend);
            // With unit 1 any whole quantity fits, and no step up is needed.
            Assert.Equal(0m, kalkulator.DifferenzPlus);

            kalkulator.SetzeWerteFuerVpeListe(new List<decimal> { 1m, 6m });
            kalkulator.KalkuliereFuer(7);
            // Unit 1 beside 6 still lets 7 fit.
            Assert.True(kalkulator.IstDieMengePassend);
        }

        // NOS checks.
        [Fact]
        public void NosMengenPrueferErkenntVertauschteGrenzen()
        {
            var pruefer = new NosMengenPruefer();
            // A minimum below the maximum passes; swapped limits are flagged.
            Assert.False(pruefer.PassenMinUndMaxNichtZusammen(2, 5));
            Assert.True(pruefer.PassenMinUndMaxNichtZusammen(5, 2));
            // 3 and 4 are added to 7.
            Assert.Equal(7m, pruefer.LiefereWertGroesser0(3, 4));
        }

        [Fact]
        public void NosMengenPrueferNullNegativUndFehlenderWert()
        {
            var pruefer = new NosMengenPruefer();
            // 0 and 0 pass, while equal limits of 4 are flagged.
            Assert.False(pruefer.PassenMinUndMaxNichtZusammen(0, 0));
            // A missing minimum or a negative one is flagged.
            Assert.True(pruefer.PassenMinUndMaxNichtZusammen(null, 0));
            Assert.True(pruefer.PassenMinUndMaxNichtZusammen(-1, 5));
            Assert.True(pruefer.PassenMinUndMaxNichtZusammen(4, 4));
            // A missing second value yields 0, not the first value.
            Assert.Equal(0m, pruefer.LiefereWertGroesser0(3, null));
        }

        // Discount and procurement costs over goods-receipt positions.
        private static AnbPosition _Position(params AnbPositionGroesse[] groessen)
        {
            var position = new AnbPosition { Groessen = groessen.ToList() };
            // Sums are computed once, so the position carries its totals, for example 3 × 10.00 =
            // 30.00 below.
            position.BerechneSummen();
            return position;
        }

        [Fact]
        public void RabattVerteilerVerteiltRabattUndBezugskostenAufDieGroessen()
        {
            var position = _Position(new AnbPositionGroesse { PosRef = 1, Menge = 3, EkBrutto = 10.00m, EkNetto = 10.00m });
            var verteiler = new RabattVerteiler();

            // Spreads a net total of 37.02, together with the amounts 10 and 10.00, over one size
            // of three pieces.
            var fehler = verteiler.Verteile(new List<AnbPosition> { position }, 37.02m, 10m, 10.00m);

            Assert.False(fehler.HatFehler());
            var ergebnis = Assert.Single(verteiler.AufgeteilteListe);
            Assert.NotSame(position, ergebnis);
            Assert.Equal(37.02m, ergebnis.EkNetto);
            // 37.02 / 3 = 12.34 per piece, and costs of 10 / 3 round to 3.33 per piece.
            Assert.Equal(12.34m, ergebnis.Groessen[0].EkNetto);
            Assert.Equal(3.33m, ergebnis.Groessen[0].EkKosten);
            // The result is a copy; the input still shows 30.00.
            Assert.Equal(30.00m, position.EkNetto);
        }

        [Fact]
        public void RabattVerteilerKorrigiertDieDifferenzAufDerKleinstenTeilbarenMenge()
        {
            var position = _Position(
                new AnbPositionGroesse { PosRef = 1, Menge = 3, EkBrutto = 10.00m },
                new AnbPositionGroesse { PosRef = 2, Menge = 4, EkBrutto = 10.00m });
            var verteiler = new RabattVerteiler();

            verteiler.Verteile(new List<AnbPosition> { position }, 70.08m, 0m, 0m);

            var groessen = verteiler.AufgeteilteListe[0].Groessen;
            // 70.08 is 0.08 above 70.00. That can't be split into whole cents over 3 pieces but
            // can over 4. So the first size keeps 10.00 and the second gets 10.02: 30.00 + 40.08 =
            // 70.08.
            Assert.Equal(new[] { 10.00m, 10.02m }, groessen.Select(g => g.EkNetto));
            Assert.Equal(70.08m, verteiler.AufgeteilteListe[0].EkNetto);
        }

        [Fact]
        public void RabattVerteilerMeldetUngueltigeParameterOhneErgebnis()
        {
            var position = _Position(new AnbPositionGroesse { PosRef = 1, Menge = 0, EkBrutto = 10.00m });
            var verteiler = new RabattVerteiler();

            var fehler = verteiler.Verteile(new List<AnbPosition> { position }, 0m, 100m, 0m);

            // All failed checks are reported in this order, and no result list is built.
            Assert.Equal(new[] { "Rabatt ungültig.", "EkNetto ungültig.", "Mengen ungültig." },
                fehler.Fehlermeldungen.Select(f => f.Fehlermeldung));
            Assert.Null(verteiler.AufgeteilteListe);

            position.WeMenge = 2;
            // A receipt quantity of 2 and 5 as the last amount clear all three errors.
            Assert.False(verteiler.Verteile(new List<AnbPosition> { position }, 0m, 100m, 5m).HatFehler());
            Assert.NotNull(verteiler.AufgeteilteListe);
        }

        // Assortment strings.
        [Fact]
        public void SortimentsstringWirdErstelltUndZerlegt()
        {
            var positionen = new List<IBuchungsPosition>
            {
                new BuchungsPosition { PosRef = 7, Menge = 3, Key = 2 },
                new BuchungsPosition { PosRef = 8, Menge = 1 }
            };

            var sortiment = new SortimentsstringErsteller().Erstelle(positionen);

            // Each position is written as PosRef+Menge, then #Key only when a key is set, then a
            // closing comma.
            Assert.Equal("7+3#2,8+1,", sortiment);
            // Parsing gives back equal positions.
            Assert.Equal(positionen, new SortimentsstringZerleger().Zerlege(sortiment));
        }

        [Fact]
        public void SortimentsstringZerlegerVerwirftBeiFehlerhaftemAnteilAlles()
        {
            var zerleger = new SortimentsstringZerleger();
            // Empty pieces between commas are skipped.
            Assert.Equal(2, zerleger.Zerlege("3+2,,5+1").Count);
            // One non-numeric piece discards the whole result.
            Assert.Empty(zerleger.Zerlege("3+2,x+1"));
            Assert.Empty(zerleger.Zerlege(null));
            // No positions give an empty string.
            Assert.Equal(string.Empty, new SortimentsstringErsteller().Erstelle(new List<IBuchungsPosition>()));
        }

        // Size texts of goods-receipt positions.
        [Fact]
        public void AnbPositionSortimentErmittlerSchreibtDieGroessentexteUntereinander()
        {
            var position = new AnbPosition
            {
                Groessen = new List<AnbPositionGroesse>
                {
                    new AnbPositionGroesse { PosRef = 1, Groesse = "38", LieferMenge = 2, EkNetto = 10m, Kundenbestellung = "Meier::38;;1" },
                    new AnbPositionGroesse { PosRef = 2, Groesse = "39", LieferMenge = 1, EkNetto = 10m, Kundenbestellung = "Meier::38;;2" }
                }
            };
            var liste = new ObservableCollection<AnbPosition> { position };

            var ergebnis = new AnbPositionSortimentErmittler().TrageSortimenteEin(liste);

            // The same list is returned, filled in place.
            Assert.Same(liste, ergebnis);
            // Sizes, delivered quantities and prices go on three lines, each value right-aligned
            // in seven places. The second price equals the first and is left blank.
            Assert.Equal("     38     39\r\n      2      1\r\n     10       ", position.SortimentDesAdv);
            // The customer text shows the part before ;; once, with :: turned into a space. The
            // values after ;; follow on one line, each trailed by a space.
            Assert.Equal("Meier 38\r\n1 2 \r\n", position.KundenAnzeigeText);
            // An unset SortimentGd becomes an empty string.
            Assert.Equal(string.Empty, position.SortimentGd);
        }

        [Fact]
        public void AnbPositionSortimentErmittlerEinzelnerAnteilUndDoppelteWerte()
        {
            var position = new AnbPosition
            {
                SortimentDesAdv = "3::5;;1", SortimentGd = "", SortimentOffen = "",
                KundenAnzeigeText = "A::B;;x@@A::B;;x@@C::D;; "
            };

            new AnbPositionSortimentErmittler().TrageSortimenteFuerEin(position);

            // An existing text is split at :: and ;; into one right-aligned value per line.
            Assert.Equal("      3\r\n      5\r\n      1", position.SortimentDesAdv);
            // Entries are separated by @@. The repeated entry appears once, and the blank value of
            // the last entry gives an empty line.
            Assert.Equal("A B\r\nx \r\nC D\r\n\r\n", position.KundenAnzeigeText);

            var ohneTexte = new AnbPosition { SortimentGd = "1::2;;3" };
            new AnbPositionSortimentErmittler().TrageSortimenteFuerEin(ohneTexte);
            // Without a customer text the result is an empty string.
            Assert.Equal(string.Empty, ohneTexte.KundenAnzeigeText);
        }
    }
}
