/*
 * Tests the price calculation types. A price position recalculates on every input, and the price
 * matrix controller adds, deletes and copies sizes and branches. Further tests cover the markup
 * rule search, discount and net-EK arithmetic, conversion to list articles, markup kinds, coin
 * rounding, corner prices and exchange rates. The helpers build positions whose Suchen lookup
 * yields readable branch numbers and size labels, plus a controller with a 5-cent coin, commercial
 * rounding and a USD rate of 1.10, so every expected value can be traced by hand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GlobaleDefinitionen.Artikelverwaltung;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class PreisTests
    {
        /// <summary>
        /// Builds an EK/VK pair with costs 5, net EK set to gross plus 5, rate 1 and VK Soll
        /// 199.95; with the default gross 100 the net EK is 105.
        /// </summary>
        private static PreisPosition Preis(int keyFili, byte posRef, decimal brutto = 100m)
        {
            return new PreisPosition
            {
                Ek = new Arek { arek_pos_ref = posRef, arek_ek_waer = "EUR", arek_ek_lief = brutto, arek_brutto = brutto, arek_kosten = 5, arek_netto = brutto + 5, arek_kurs = 1, arek_ab = DateTime.Today },
                Vk = new Arvk { arvk_key_fili = keyFili, arvk_pos_ref = posRef, arvk_vk_soll = 199.95m, arvk_ab = DateTime.Today },
                // Branch key k has branch number 10 * k; size pos_ref p prints as "3p".
                Suchen = (id, typ) => typ == typeof(Fili)
                    ? new Fili { fili_key_fili = (int)id["fili_key_fili"], fili_fili = 10 * (int)id["fili_key_fili"] }
                    : new Grps { grps_pos_ref = (byte)id["grps_pos_ref"], grps_druck = "3" + id["grps_pos_ref"] }
            };
        }

        /// <summary>
        /// The controller calculates from gross EK, rounds commercially to 5 cents in EUR and knows
        /// USD at 1.10; the price list is assigned after the calculator factory is initialised.
        /// </summary>
        private static PreiszeilenController Controller(params PreisPosition[] preise)
        {
            var controller = new PreiszeilenController(KalkulationsBerechnungsart.ak_ek_brutto);
            controller.InitialisierePreisBerechnerErzeuger(5, Rundungsart.Kaufmaennisch, "EUR", null,
                new ObservableCollection<Kurs> { new Kurs { kurs_waer = "USD", kurs_kurs = 1.10m } });
            controller.PreisListe = new ObservableCollection<PreisPosition>(preise);
            return controller;
        }

        /// <summary>
        /// Renders the matrix as branch/size pairs in list order, for example "0/4 0/7".
        /// </summary>
        private static string Matrix(PreiszeilenController controller)
        {
            return string.Join(" ", controller.PreisListe.Select(p => p.Vk.arvk_key_fili + "/" + p.Vk.arvk_pos_ref));
        }

        [Fact]
        public void PreispositionRechnetBeiJederEingabeNach()
        {
            var erzeuger = new PreisBerechnerErzeuger
            {
                Hauswaehrung = "EUR", Kalkulationsart = KalkulationsBerechnungsart.ak_ek_brutto_kalk,
                KleinsterMuenzwert = 5, RundungsArt = Rundungsart.Aufrunden,
                Kurse = new List<Kurs> { new Kurs { kurs_waer = "USD", kurs_kurs = 1.10m } }
            };
            var pp = Preis(0, 7);
            PreisPositionAenderungEventArgs meldung = null;
            // Erzeuge hooks the position up so it recalculates on each change and reports through
            // the callback.
            erzeuger.Erzeuge(pp, ElementStatus.Unveraendert, a => meldung = a);

            // 20 % off gross 100 is 80, and costs 5 make net 85; a new discount also resets the
            // discount split.
            pp.Ek.arek_rabatt = 20;
            Assert.Equal(85.00m, pp.Ek.arek_netto);
            Assert.True(meldung.RabattverteilungZurueckgesetzt);

            // Gross 100 times 2.3333 is 233.33, rounded up to the 5-cent coin as 233.35; the
            // markup is stored as 2.33.
            pp.Vk.arvk_aufs = 2.3333m;
            Assert.Equal(233.35m, pp.Vk.arvk_vk_soll);
            Assert.Equal(2.33m, pp.Vk.arvk_aufs);

            // 220 USD at rate 1.10 gives gross 200; with 20 % off and costs 5, net becomes 165.
            pp.Ek.arek_ek_waer = "USD";
            pp.Ek.arek_ek_lief = 220;
            Assert.Equal(1.10m, pp.Ek.arek_kurs);
            Assert.Equal(200.00m, pp.Ek.arek_brutto);
            Assert.Equal(165.00m, pp.Ek.arek_netto);

            // Entering net 150 solves for the discount: (200 − (150 − 5)) / 200 = 27.5 %, and the
            // supplier price stays 220.
            pp.Ek.arek_netto = 150;
            Assert.Equal(27.50m, pp.Ek.arek_rabatt);
            Assert.Equal(220m, pp.Ek.arek_ek_lief);
        }

        [Fact]
        public void PreismatrixUebernimmtGroesseInAlleFilialenUndLoeschtSieWieder()
        {
            var a = Preis(0, 7);
            var controller = Controller(a, Preis(3, 7, 90m));
            var warnung = "";
            var meldungen = 0;
            controller.WarnhinweisGroessteGroesseNichtGeloescht = m => warnung = m;
            controller.PreiszeileHatSichGeaendert = e => meldungen++;

            // Adding size 4 from a puts it into every branch, sorted by branch then size. Every
            // row takes a's gross 100, including the branch-3 row that started at 90, and the last
            // row is expected as Hinzugefuegt.
            controller.AenderungGroesseUebernehmen(new Grps { grps_pos_ref = 4 }, a);
            Assert.Equal("0/4 0/7 3/4 3/7", Matrix(controller));
            Assert.All(controller.PreisListe, p => Assert.Equal(100m, p.Ek.arek_brutto));
            Assert.Equal(ElementStatus.Hinzugefuegt, controller.PreisListe[3].Status);

            // Deleting a size removes it from every branch.
            controller.LoeschePreis(controller.PreisListe[0]);
            Assert.Equal("0/7 3/7", Matrix(controller));

            // The last remaining size is kept, and the warning names it by its print label, "3" +
            // pos_ref 7 = "37".
            controller.LoeschePreis(a);
            Assert.Equal("0/7 3/7", Matrix(controller));
            Assert.Contains("37", warnung);

            // Copying keeps the matrix but produces new position objects that are valid from
            // tomorrow.
            controller.KopierePreisliste();
            Assert.Equal("0/7 3/7", Matrix(controller));
            Assert.All(controller.PreisListe, p => Assert.Equal(DateTime.Today.AddDays(1), p.Vk.arvk_ab));
            Assert.NotSame(a, controller.PreisListe[0]);
        }

        [Fact]
        public void KalkulationSucherFindetDieRegelDesLieferantenUndDerWarengruppe()
        {
            var sucher = new KalkulationSucher
            {
                KalkulationsBerechnungsArt = KalkulationsBerechnungsart.ak_ek_netto, Lieferant = 88, Warengruppe = "DAM",
                Kalkulationen = new List<VkKalkulation>
                {
                    new VkKalkulation { BisEk = 50, Lieferant = 88, Warengruppe = "D", Kalkulation = 2.4m },
                    new VkKalkulation { BisEk = 150, Lieferant = 88, Warengruppe = "D", Kalkulation = 2.2m, Multiplikator = 85 },
                    new VkKalkulation { BisEk = 9999, Lieferant = 0, Warengruppe = "", Kalkulation = 2.0m }
                }
            };

            // The rules for supplier 88 and group "D" apply to group "DAM"; net EK 96 is within
            // BisEk 150, so the markup is 2.2.
            var regel = sucher.SucheVkKalkulationenFuer(120, 96);
            Assert.Equal(2.2m, regel.Kalkulation);
            // Multiplikator 85 takes 85 % of the price: 49.90 × 0.85 = 42.415, expected as 42.42.
            Assert.Equal(42.42m, regel.HoleVkMond(49.90m));
            // Net EK 200 is beyond the group rules, so the general rule with supplier 0 gives 2.0.
            Assert.Equal(2.0m, sucher.SucheVkKalkulationenFuer(1000, 200).Kalkulation);
            // Above every BisEk the search returns 100, the neutral markup for this percentage
            // kind.
            Assert.Equal(100m, sucher.SucheVkKalkulationenFuer(1000, 10000).Kalkulation);
            sucher.Warengruppe = null;
            // Without a group only the general rule matches, even for an EK the group rules would
            // cover.
            Assert.Equal(2.0m, sucher.SucheVkKalkulationenFuer(1000, 60).Kalkulation);
        }

        [Fact]
        public void RabatteUndEkNettoWerdenBerechnet()
        {
            // Gross 100, net 80 and costs 5 give (100 − 75) / 100 = 25 %; the reverse calculation
            // gives 75 + 5 = 80.
            Assert.Equal(25m, new RabattErmittler().BerechneRabatt(100, 80, 5));
            Assert.Equal(80.00m, new RabattErmittler().BerechneEkNetto(100, 25, 5));

            var kalkulation = new ErweiterteRabattKalkulation();
            var rabatt = kalkulation.BerechneRabatt(new RabatteBerechnenParameter
            {
                KeyFili = 3, Artikelrabatt = 20,
                AkekListe = new List<Akek>
                {
                    new Akek { akek_aktiv = true, akek_rabatt = 10 },
                    new Akek { akek_aktiv = true, akek_key_fili = 3, akek_rabatt = 5 },
                    new Akek { akek_aktiv = true, akek_key_raba = 7, akek_staffel = 30, SummierungsArt = RabattSummierungsArt.Additiv, akek_rabatt = 2 }
                }
            });
            // The staffel 30 of the condition with a discount key shows up as the value days.
            Assert.Equal(33.20m, rabatt);
            Assert.Equal(30m, kalkulation.ValutaTage);

            var position = new BuchungDispoPlusPosition { KeyFili = 3, EkBrutto = 100, EkKosten = 2 };
            new DispoPlusEkNettoBerechner().BerechneEkNettoFuer(new List<BuchungDispoPlusPosition> { position },
                new ErweiterteRabattParameter { KonditionenOhneZusatzRabatte = new List<Akek> { new Akek { akek_aktiv = true, akek_rabatt = 10 } } });
            // 10 % off gross 100 is 90, and costs 2 make 92.
            Assert.Equal(92.00m, position.EkNetto);

            var rabf = new List<Rabf> { new Rabf { rabf_posnr = 1, rabf_bez = "  Skonto  ", rabf_rabatt = 3, rabf_additiv = true } };
            var prap = new RabattWandler().Wandle<Prap>(rabf).Single();
            // Descriptions are trimmed during conversion.
            Assert.Equal("Skonto", prap.prap_bez);
            var zeile = new RabattWandler().Wandle<RabattKalkulationPosition>(rabf).Single();
            // rabf_additiv true maps to Summieren, and the converted line starts out inactive.
            Assert.False(zeile.Aktiv);
            Assert.Equal(RabattSummierungsArt.Summieren, zeile.SummierungsArt);
            // Converting back from Prap keeps the trimmed text.
            Assert.Equal("Skonto", new RabattWandler().Wandle<Rabf>(new List<Prap> { prap }, "L").Single().rabf_bez);
        }

        [Fact]
        public void ArtikelWirdZumListenArtikel()
        {
            var preise = new ObservableCollection<PreisPosition> { Preis(0, 7), Preis(0, 4) };
            var artikel = new Artikeldaten
            {
                Grunddaten = new Agru { agru_anr = "12345", agru_libez = "Sneaker X", agru_key_agru = 4711, agru_key_lief = 88 },
                Ausfuehrung = new Aaus { aaus_lianr = "LX-9", aaus_key_aaus = 2 },
                Weitere = new ArtikeldatenErgaenzungen { lief_kurz = "ACME" },
                Artikelpreise = new Artikelpreise { Preise = preise }
            };

            // The list article takes its number, order number, model, key and supplier short name
            // from the article data.
            var item = new InListenArtikelWandler().ErzeugeListenArtikel(artikel, new FehlerObjekt());
            Assert.Equal(("12345", "LX-9", "Sneaker X", 4711, "ACME"), (item.Artikelnummer, item.BestellNrHersteller, item.Modell, item.ArtikelKey, item.HerstellerKurzBez));
            var konditionen = item.Bestellkonditionen;
            Assert.Equal((4711, (byte)2, 88, "ACME"), (konditionen.KeyAgru, konditionen.KeyAaus, konditionen.KeyLief, konditionen.Lieferant));
            // The prices are copied into a new collection that holds the same positions.
            Assert.NotSame(preise, konditionen.Artikelpreise.Preise);
            Assert.Equal(preise, konditionen.Artikelpreise.Preise);
        }

        // Rules: ekNetto 80, ekBrutto 100; KalkulationSucher's default markup of each kind is neutral.
        [Theory]
        [InlineData(KalkulationsBerechnungsart.ak_ek_brutto, 250, 250)]
        [InlineData(KalkulationsBerechnungsart.ak_ek_netto, 250, 200)]
        [InlineData(KalkulationsBerechnungsart.ak_ek_brutto_kalk, 2.5, 250)]
        [InlineData(KalkulationsBerechnungsart.ak_ek_netto_kalk, 2.5, 200)]
        [InlineData(KalkulationsBerechnungsart.vk_ek_brutto, 2.5, 250)]
        [InlineData(KalkulationsBerechnungsart.vk_ek_netto, 2.5, 200)]
        public void KalkulationsartRechnetVomBruttoOderNettoEk(KalkulationsBerechnungsart art, decimal kalkulation, decimal vk)
        {
            // Brutto kinds calculate from gross 100 and netto kinds from net 80. Percent kinds use
            // 250 where the other kinds use the factor 2.5, so every kind yields either 250 or
            // 200.
            var berechner = new KalkulationsBerechnerErzeuger().ErzeugeKalkulationsBerechner(art);
            var neutral = new KalkulationSucher { KalkulationsBerechnungsArt = art }.SucheVkKalkulationenFuer(100, 80).Kalkulation;

            Assert.Equal(vk, berechner.BerechneVk(80, 100, kalkulation));
            // BerechneKalkulation inverts BerechneVk for the same EK values.
            Assert.Equal(kalkulation, berechner.BerechneKalkulation(80, 100, vk));
            // The markup found with no rules returns the EK unchanged: net 80 for netto kinds,
            // gross 100 otherwise.
            Assert.Equal(berechner.IstNettoBerechnung ? 80 : 100, berechner.BerechneVk(80, 100, neutral));
        }

        [Theory]
        [InlineData(Rundungsart.Kaufmaennisch, 12.32, 12.30)]
        [InlineData(Rundungsart.Kaufmaennisch, 12.325, 12.35)]
        [InlineData(Rundungsart.Aufrunden, 12.31, 12.35)]
        [InlineData(Rundungsart.Abrunden, 12.34, 12.30)]
        public void RundungsartRundetAufDenKleinstenMuenzwert(Rundungsart art, decimal preis, decimal erwartet)
        {
            // Prices go to multiples of 5 cents: 12.32 becomes 12.30, and 12.325 rounds half up to
            // 12.35. Rounding up or down takes the next step in that direction.
            Assert.Equal(erwartet, new PreisKorrekturBerechner(null, art, 5).BerechneDenPreis(preis));
        }

        [Fact]
        public void EckpreislageErsetztDenPreisInIhremBereich()
        {
            var berechner = new PreisKorrekturBerechner(new List<Akep> { new Akep { akep_von = 40, akep_bis = 49.99m, akep_preis = 49.95m } }, Rundungsart.Kaufmaennisch, 5);
            // 44.12 lies in 40 to 49.99 and takes the corner price; 50.12 lies outside and is only
            // rounded, and 0 stays 0.
            Assert.Equal(49.95m, berechner.BerechneDenPreis(44.12m));
            Assert.Equal(50.10m, berechner.BerechneDenPreis(50.12m));
            Assert.Equal(0m, berechner.BerechneDenPreis(0m));
        }

        [Fact]
        public void WechselkursRechnetEkWaehrungInHauswaehrungUm()
        {
            var pp = Preis(0, 7);
            var controller = Controller(pp);

            // Switching the EK to USD takes rate 1.10 and scales the supplier price from 100 to
            // 110, keeping gross at 100.
            controller.AenderungWaehrungUebernehmen("EUR", "USD");
            Assert.Equal(1.10m, pp.Ek.arek_kurs);
            Assert.Equal(110.00m, pp.Ek.arek_ek_lief);
            Assert.Equal(100m, pp.Ek.arek_brutto);

            controller.SaisonKurseUebernehmen(new List<Kurs> { new Kurs { kurs_waer = "USD", kurs_kurs = 1.25m } });
            // With the season rate 1.25, gross becomes 110 / 1.25 = 88 and net becomes 88 + 5 =
            // 93.
            controller.BerechnePreiseAnhandKursNeu();
            Assert.Equal(88m, pp.Ek.arek_brutto);
            Assert.Equal(93m, pp.Ek.arek_netto);
            // Without any rates the converter returns 1.
            Assert.Equal(1m, new Waehrungsumrechner(null).Wechselkurs("EUR", "USD"));
        }

        [Fact]
        public void FilialeNullIstVorlageFuerAlleFilialen()
        {
            var standard = Preis(0, 7);
            var controller = Controller(standard, Preis(0, 4));
            var abfrage = -1;
            controller.SicherheitsabfrageFuerLoeschen = (text, keyFili) => abfrage = keyFili;

            // Branch 0 acts as the template: adding branch 5 copies both of its sizes and appends
            // them in the template's order.
            controller.AenderungFilialeUebernehmen(5, standard);
            Assert.Equal("0/7 0/4 5/7 5/4", Matrix(controller));

            // Changes to the template carry over to branch 5: gross 120 and net 120 + 5 = 125.
            standard.Ek.arek_brutto = 120;
            Assert.Equal(120m, controller.PreisListe[2].Ek.arek_brutto);
            Assert.Equal(125m, controller.PreisListe[2].Ek.arek_netto);

            // The currency change applies to every row: 120 × 1.10 = 132.
            controller.AenderungWaehrungUebernehmen("EUR", "USD");
            Assert.Equal("USD 132.00 120 USD 110.00 100 USD 132.00 120 USD 110.00 100",
                string.Join(" ", controller.PreisListe.Select(p => p.Ek.arek_ek_waer + " " + p.Ek.arek_ek_lief + " " + p.Ek.arek_brutto)));
            // Supplier price 110 at rate 1.10 brings the branch row back to gross 100.
            standard.Ek.arek_ek_lief = 110;
            Assert.Equal(100m, controller.PreisListe[2].Ek.arek_brutto);

            // Deleting a branch row asks for confirmation with the branch key and leaves the list
            // unchanged. SchliesseLoescheAllePreiseInFilialeAb then removes every row of that
            // branch.
            controller.LoeschePreis(controller.PreisListe[2]);
            Assert.Equal(5, abfrage);
            Assert.Equal(4, controller.PreisListe.Count);
            controller.SchliesseLoescheAllePreiseInFilialeAb(5);
            Assert.Equal("0/7 0/4", Matrix(controller));
        }

        [Fact]
        public void FestpreisSetztReduziertenPreisZurueck()
        {
            var pp = Preis(0, 7);
            pp.Vk.arvk_vk_redu = 149.95m;
            pp.Zugabefaehig = true;
            var controller = Controller(pp);

            // Fixed prices clear the reduced price, set the current price to VK Soll 199.95 and
            // drop Zugabefaehig.
            controller.BerechneFestPreise();
            Assert.Equal(0m, pp.Vk.arvk_vk_redu);
            Assert.Equal(199.95m, pp.Vk.arvk_vk_akt);
            Assert.False(pp.Zugabefaehig);
        }
    }
}
