/*
 * Unit tests that pin down, by example, how the business entities derive their values: return
 * positions, price campaigns, order and invoice totals, label sizes per region, validation
 * messages and a few entity defaults. Each test builds objects through property setters and then
 * asserts the derived properties, so the order of assignments inside a test is part of what is
 * tested. Expected messages come from the shared resource table through Res, not from literals.
 * Two tests send objects through Serialisierung.HinUndZurueck to check that values survive the
 * DataContract round trip.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using ViewModels.SL.Artikelverwaltung;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    /// <summary>
    /// Returns, price campaigns, line totals, label sizes, validators and small entity rules.
    /// </summary>
    public class BelegeUndAktionenTests
    {
        /// <summary>
        /// Fetches a localized text by key, so expected messages follow the resource table rather
        /// than one fixed language.
        /// </summary>
        private static string Res(string key)
        {
            return StaticsResourcen.Resourcen[key];
        }

        /// <summary>
        /// Shared starting point for the return tests that edit fields afterwards: a position that
        /// is already in the Unveraendert state.
        /// </summary>
        private static RetourePosition NeueRetoure()
        {
            return new RetourePosition { Status = ElementStatus.Unveraendert };
        }

        #region Retouren

        [Fact]
        public void RetourePositionLeitetPreiseAbUndBerechnetDenRetourenwert()
        {
            var position = NeueRetoure();
            position.rvwp_retourenart = 1;
            position.GroessenListe = new ObservableCollection<GroesseSuche> { new GroesseSuche { Menge = 2 }, new GroesseSuche() };
            position.EkBrutto = 100m;
            position.RabattProz = 20m;
            // The net follows gross and discount: 100 * (1 - 20 / 100) = 80.0000, kept with four
            // decimals.
            Assert.Equal(80.0000m, position.EkNetto);

            position.EkNetto = 10m;
            // Setting the net instead derives the discount back from the gross of 100: (100 - 10)
            // / 100 = 90.0000 %.
            Assert.Equal(90.0000m, position.RabattProz);
            position.rvwp_reparatur = 5m;
            position.rvwp_sonstiges1 = 2m;
            position.rvwp_sonstiges2 = 1m;
            // A size quantity change recomputes the value: 10 * 3 + 5 + 2 + 1.
            position.GroessenListe[1].Menge = 1;
            // GesamtMenge is the sum over the size list, 2 + 1, where the second size started
            // without any quantity.
            Assert.Equal(3m, position.GesamtMenge);
            Assert.Equal(38m, position.Retourenwert);
        }

        [Fact]
        public void Retoure_ArtikelEingabeWirdZerlegtUndAufgebaut()
        {
            var position = NeueRetoure();
            // The input text is split at the " x " and " / " separators into quantity, article
            // number and size.
            position.ArtikelAnzeigeText = "2 x 4711 / 42";
            Assert.Equal(2, position.rvwp_menge);
            Assert.Equal("4711", position.anr);
            Assert.Equal("42", position.groesse);

            // Without a quantity prefix the quantity falls back to 1, and without a size part the
            // size becomes null.
            position.ArtikelAnzeigeText = "0815";
            Assert.Equal(1, position.rvwp_menge);
            Assert.Equal("0815", position.anr);
            Assert.Null(position.groesse);

            // Formatting goes the other way and rebuilds the same pattern; the next line shows
            // that return type 1 shows only the article number, and a blank position gives an
            // empty string.
            Assert.Equal("3 x 12 / 40", new RetourePosition { rvwp_menge = 3, anr = "12", groesse = "40" }.ArtikelAnzeigeText);
            Assert.Equal("12", new RetourePosition { rvwp_retourenart = 1, rvwp_menge = 3, anr = "12", groesse = "40" }.ArtikelAnzeigeText);
            Assert.Equal(string.Empty, new RetourePosition().ArtikelAnzeigeText);
        }

        [Fact]
        public void Retoure_LeereAnzeigetexteSetzenSchluesselUndPreiseZurueck()
        {
            var position = NeueRetoure();
            position.rvwp_key_fili = 3;
            position.fili_fili = 12m;
            position.fili_kurz = "ABC";
            position.EkBrutto = 50m;
            position.rvwp_key_agru = 7;
            // The display text joins branch number and short name with a space, and 12m prints
            // without decimals.
            Assert.Equal("12 ABC", position.FilialeAnzeigeText);

            // Blank input, even a single space, clears the branch key and short name and also
            // resets the gross price to 0.
            position.FilialeAnzeigeText = " ";
            Assert.Equal(0, position.rvwp_key_fili);
            Assert.Null(position.fili_kurz);
            Assert.Equal(0m, position.EkBrutto);

            // The gross is set again first so that the next reset can be seen; clearing the
            // article text clears the article group key and the gross as well.
            position.EkBrutto = 50m;
            position.ArtikelAnzeigeText = string.Empty;
            Assert.Equal(0, position.rvwp_key_agru);
            Assert.Equal(0m, position.EkBrutto);
        }

        [Fact]
        public void Retoure_KundentextUndAnschrift()
        {
            // With a company name the customer text is number plus company, and the address is
            // street plus house number.
            var firma = new RetourePosition { kund_kund = 1234m, adre_firma = "Muster", adre_strasse = "Hauptstr.", adre_Hausnummer = "5" };
            Assert.Equal("1234 Muster", firma.KundeAnzeigeText);
            Assert.Equal("Hauptstr. 5", firma.anschrift);

            // Without a company the text reads name1, name2; with only a post office box the
            // address is the localized Postfach word followed by the box number.
            var person = new RetourePosition { kund_kund = 1234m, rvwp_key_kund = 9, adre_name1 = "Meier", adre_name2 = "Anna", adre_pofa = "77" };
            Assert.Equal("1234 Meier, Anna", person.KundeAnzeigeText);
            Assert.Equal(Res("Postfach") + " 77", person.anschrift);

            // In the overview a customer key of 0 yields only the customer number even though a
            // name is set, and an empty overview yields an empty string.
            Assert.Equal("1234", new RetourenUebersicht { kund_kund = 1234m, rvwp_key_kund = 0, adre_name1 = "Meier" }.Get());
            Assert.Equal(string.Empty, new RetourenUebersicht().Get());
        }

        [Fact]
        public void Retoure_UebersichtRechnetVersandkostenMitUndFaelligkeitInTagen()
        {
            var uebersicht = new RetourenUebersicht
            {
                rvwp_menge = 3, rvwp_ek_netto = 10m, rvwp_reparatur = 5m, rvwp_sonstiges1 = 2m, rvwp_sonstiges2 = 1m,
                rvwp_versandkosten = 4m, rvwp_editdat = DateTime.Today.AddDays(-3).AddHours(15)
            };
            // The net total multiplies quantity and unit net: 3 * 10 = 30.
            Assert.Equal(30m, uebersicht.GesamtEkNetto);
            // Unlike the editable position, the overview adds the shipping costs: 30 + 5 + 2 + 1 +
            // 4 = 42.
            Assert.Equal(42m, uebersicht.Retourenwert);
            // The edit date lies three calendar days back at 15:00, and the expected 3 holds at
            // whatever hour the test runs, so the count goes by date rather than by full 24-hour
            // spans.
            Assert.Equal(3, uebersicht.faellig);
            uebersicht.rvwp_status_lieferant = 9;
            // A supplier status of 9 ends the due count, which then reads 0.
            Assert.Equal(0, uebersicht.faellig);
            // A return type left at its default maps to the customer return text.
            Assert.Equal(Res("KundenRetoure"), uebersicht.Retourenarttext);
        }

        [Fact]
        public void Retoure_KundenanschreibenZeigtGutscheinNurBeiAntwortart0()
        {
            // The voucher is shown only with answer type 0 and a voucher value above 0; KundenNr
            // prints the decimal customer number without decimals.
            var daten = new KundenanschreibenReportdaten { rvwp_antwortart = 0, rvwp_gutscheinwert = 15m, kund_kund = 1234m };
            Assert.True(daten.ZeigeGutscheinAn);
            Assert.Equal("1234", daten.KundenNr);
            daten.rvwp_gutscheinwert = 0m;
            Assert.False(daten.ZeigeGutscheinAn);
            // Answer type 1 hides the voucher even though its value is 15.
            daten.rvwp_antwortart = 1;
            daten.rvwp_gutscheinwert = 15m;
            Assert.False(daten.ZeigeGutscheinAn);
            Assert.False(daten.IstRetoureAusDerKasse);
        }

        #endregion

        #region Preisaktionen

        [Fact]
        public void PmakOhneTaeglichSchneidetUhrzeitAbUndSperrtNachAbschluss()
        {
            var morgen = DateTime.Today.AddDays(1);
            // The initializer sets Status before the dates, so they are assigned while the action
            // is Neu; the switch to Unveraendert comes only afterwards.
            var pmak = new Pmak { Status = ElementStatus.Neu, pmak_von = morgen.AddHours(8), pmak_bis = morgen.AddDays(5).AddHours(18) };
            pmak.Status = ElementStatus.Unveraendert;
            // Turning off the daily mode cuts both times back to midnight, 08:00 and 18:00 become
            // the bare dates, and the date then counts as changed.
            pmak.Taeglich = false;
            Assert.Equal(morgen, pmak.pmak_von);
            Assert.Equal(morgen.AddDays(5), pmak.pmak_bis);
            Assert.True(pmak.HatSichDasDatumVeraendert);
            Assert.True(pmak.VonKannGeaendertWerden);
            Assert.True(pmak.ZeitraumKannGeaendertWerden);

            pmak.Taeglich = true;
            Assert.True(pmak.TaeglicherZeitraumKannGeaendertWerden);
            // Once the action has finished successfully neither the period nor the daily period
            // may be edited, and the status text is the resource of the same name.
            pmak.SetzeStatus(PmaAktionStatus.AbgeschlossenErfolgreich);
            Assert.False(pmak.ZeitraumKannGeaendertWerden);
            Assert.False(pmak.TaeglicherZeitraumKannGeaendertWerden);
            Assert.Equal(Res("AbgeschlossenErfolgreich"), pmak.AktionStatus);
        }

        [Fact]
        public void PmakUndMpak_OriginaldatumBeiGespeicherterAktion()
        {
            var tag = new DateTime(2024, 3, 10);
            var pmak = new Pmak { pmak_anlagedatum = tag, pmak_von = tag };
            // With equal creation and start dates nothing counts as changed.
            Assert.False(pmak.HatSichDasDatumVeraendert);
            // Moving the start keeps the first value as the original start and marks the start as
            // changed, and for Pmak both ends are then locked.
            pmak.pmak_von = tag.AddDays(2);
            Assert.Equal(tag, pmak.OriginalPmakVon);
            Assert.True(pmak.HatSichDasStartDatumVeraendert);
            Assert.False(pmak.VonKannGeaendertWerden);
            Assert.False(pmak.BisKannGeaendertWerden);

            // Mpak, set up the same way, still allows editing its end and its prices; only an end
            // date in the past, yesterday here, locks both.
            var mpak = new Mpak { mpak_anlagedatum = tag, mpak_von = tag };
            mpak.mpak_von = tag.AddDays(2);
            Assert.Equal(tag, mpak.OriginalMpakVon);
            Assert.True(mpak.HatSichDasDatumVeraendert);
            Assert.True(mpak.BisKannGeaendertWerden);
            Assert.True(mpak.AktionPreiseDuerfenGeandertWerden);
            mpak.mpak_bis = DateTime.Today.AddDays(-1);
            Assert.False(mpak.AktionPreiseDuerfenGeandertWerden);
            Assert.False(mpak.BisKannGeaendertWerden);
        }

        [Fact]
        public void Aktionen_PreisverlustUndSchluesselInPositionen()
        {
            var pma = new PreismodulArtikel { arvk_vk_akt = 49.90m, pmap_vk_neu = 39.90m, bestand = 3 };
            // The price loss is the price drop times stock: (49.90 - 39.90) * 3 = 30.00.
            Assert.Equal(30.00m, pma.Preisverlust);
            var mpa = new MpaPreismodulArtikel { mpap_vk_soll = 19.99m, mpap_vk_neu = 14.99m, mpap_bestand = 3.7m };
            // For marketplace articles the stock of 3.7 counts as 3: (19.99 - 14.99) * 3 = 15.00;
            // a missing article number formats as an empty string.
            Assert.Equal(15.00m, mpa.Preisverlust);
            Assert.Equal(string.Empty, mpa.FormatierteArtikelNr);

            var aktion = new PmaAktion { Positionen = new List<PreismodulArtikel> { pma, new PreismodulArtikel() } };
            // The key is written into every position, including one created with default values.
            aktion.TrageKeyPmakInPositionenEin(42);
            Assert.All(aktion.Positionen, p => Assert.Equal(42, p.pmap_key_pmak));
            var mpaAktion = new MarktplatzPreiseAktion { Positionen = new List<MpaPreismodulArtikel> { mpa } };
            mpaAktion.TrageKeyMpakInPositionenEin(7);
            Assert.Equal(7, mpa.mpap_key_mpak);
        }

        [Fact]
        public void PreisAenderungsMatrix_UnlesbareEingabeWird0()
        {
            // Text that does not parse as a number becomes 0; the valid fields are formatted with
            // ToString, so the input matches whatever culture the test runs in.
            var zeile = new PreisAenderungsMatrix { FormatiertesVon = "abc", FormatiertesBis = 100m.ToString(), FormatierteReduzierung = 10m.ToString() };
            Assert.Equal(0m, zeile.Von);
            // The whole row compares equal to one built directly from the numbers 0, 100.00 and
            // 10.
            Assert.Equal(new PreisAenderungsMatrix { Von = 0m, Bis = 100.00m, Reduzierung = 10m }, zeile);
        }

        #endregion

        #region Summen

        [Fact]
        public void AnbPositionSummiertGroessenUndBautSortimentstexte()
        {
            var position = new AnbPosition
            {
                Groessen = new List<AnbPositionGroesse>
                {
                    new AnbPositionGroesse { PosRef = 1, Groesse = "38", Menge = 2, Offen = 2, EkNetto = 40m, EkBrutto = 50m, VkSoll = 100m },
                    new AnbPositionGroesse { PosRef = 2, Groesse = "39", Menge = 1, Offen = 1, EkNetto = 40m, EkBrutto = 50m, VkSoll = 100m }
                }
            };
            position.BerechneSummen();
            // Totals over the sizes: quantity 2 + 1 = 3, net 40 * 2 + 40 * 1 = 120, gross 50 * 3 =
            // 150, selling price 100 * 3 = 300, while the unit net of 40 and the UVP of 100 stay
            // per piece.
            Assert.Equal(3, position.Menge);
            Assert.Equal(120m, position.EkNetto);
            Assert.Equal(40m, position.EkNettoEinzelpreis);
            Assert.Equal(150m, position.EkBrutto);
            Assert.Equal(300m, position.VkSoll);
            Assert.Equal(100m, position.UVP);
            // The discount comes from gross and net: (50 - 40) / 50 * 100 = 20.0000 %.
            Assert.Equal(20.0000m, position.Rabatte);
            // The open assortment text and the size range are checked as exact strings, separators
            // included; the range here runs from 38 to 39.
            Assert.Equal("38::2;;40@@39::1;;", position.SortimentOffen);
            Assert.Equal("38 - 39", position.MinUndMaxGroesse);

            // The handler reads the open assortment text inside every change notification; after
            // the size list is replaced without a call to BerechneSummen, the text already follows
            // the new list.
            position.PropertyChanged += (s, e) => { var gelesen = position.SortimentOffen; };
            position.Groessen = new List<AnbPositionGroesse> { new AnbPositionGroesse { PosRef = 1, Groesse = "41", Offen = 1 } };
            Assert.Equal("41::1;;0", position.SortimentOffen);
        }

        [Fact]
        public void AnbPosition_OhneMengeGeltenDieEinzelpreiseDerErstenGroesse()
        {
            var position = new AnbPosition { Groessen = new List<AnbPositionGroesse> { new AnbPositionGroesse { Groesse = "40", EkNetto = 40m, EkBrutto = 50m, VkSoll = 100m } } };
            position.BerechneSummen();
            // With no quantity on any size the totals fall back to the prices of the first size,
            // and the UVP stays 0.
            Assert.Equal(40m, position.EkNetto);
            Assert.Equal(50m, position.EkBruttoEinzelpreis);
            Assert.Equal(0m, position.UVP);
        }

        [Fact]
        public void InvPosition_RechnungswerteJeFolgeGleicherIvopEinmal()
        {
            var position = new InvRechnungsposition
            {
                Groessen = new List<InvGroesse>
                {
                    new InvGroesse { KeyIvop = 7, ReMenge = 4, WeMenge = 5, EkNettoRe = 12.50m },
                    new InvGroesse { KeyIvop = 7, ReMenge = 4, WeMenge = 3, EkNettoRe = 12.50m },
                    new InvGroesse { KeyIvop = 8, ReMenge = 2, WeMenge = 0, EkNettoRe = 12.50m }
                }
            };
            position.BerechneSummen();
            // The two sizes with KeyIvop 7 count their invoice quantity once, so 4 plus 2 for key
            // 8 gives 6, and 6 * 12.50 = 75.00.
            Assert.Equal(6, position.ReMenge);
            Assert.Equal(75.00m, position.EkNettoGesamtPreisRe);
            // Goods receipt quantities are summed for each size, 5 + 3 + 0 = 8, which makes the
            // delta 6 - 8 = -2.
            Assert.Equal(8, position.WeMenge);
            Assert.Equal(-2, position.ReDelta);
        }

        [Fact]
        public void BestellungSummenVpeUndFsor()
        {
            var order = new OrderDetail
            {
                Groessen = new List<OrderDetailGroessen>
                {
                    new OrderDetailGroessen { bpag_menge = 2, bpag_ek = 10m, bpag_eing_menge = 1 },
                    new OrderDetailGroessen { bpag_menge = 3, bpag_ek = 12m }
                }
            };
            order.BerechneSummen();
            // Order totals: quantity 2 + 3 = 5, purchase value 2 * 10 + 3 * 12 = 56, received
            // quantity 1 + 0 = 1.
            Assert.Equal(5m, order.bpag_menge);
            Assert.Equal(56m, order.bpag_ek);
            Assert.Equal(1m, order.bpag_eing_menge);

            // The packing unit text joins the set units with slashes, and the unset Vpe3 leaves no
            // empty slot.
            Assert.Equal("6/12/24", new Bestellkonditionen { Vpe1 = 6, Vpe2 = 12, Vpe4 = 24 }.ErstelleVpeText());
            // The label adds the quantities, 1 + 2 + 3 + 4 = 10, with F in front when the list
            // contains a colon; 1 + 2 + 3 gives a plain 6, and no list gives an empty string.
            Assert.Equal("F10", new Fsor { fsor_mengen = "1,2:3,4" }.Bezeichnung);
            Assert.Equal("6", new Fsor { fsor_mengen = "1,2,3" }.Bezeichnung);
            Assert.Equal(string.Empty, new Fsor().Bezeichnung);
        }

        [Fact]
        public void EdiBestellung_KopfdatenAusDerErstenPosition()
        {
            var bestellung = new EdiBestellung
            {
                Positionen = new ObservableCollection<EdiBestellungPosition>
                {
                    new EdiBestellungPosition { Bkop = new Bkop { bkop_bestnr = 17, bkop_key_lief = 4 }, Bpag = new Bpag { bpag_menge = 2m } },
                    new EdiBestellungPosition { Bkop = new Bkop { bkop_bestnr = 18 }, Bpag = new Bpag { bpag_menge = 3m } }
                }
            };
            // Order number and supplier are taken from the first position, while the quantity 2 +
            // 3 = 5 covers all positions and the count of 2 comes back as a decimal.
            Assert.Equal(17, bestellung.BestNr());
            Assert.Equal(4, bestellung.KeyLief());
            Assert.Equal(5m, bestellung.GesamtMenge());
            Assert.Equal(2m, bestellung.AnzahlPositionen());
            // Without any position, asking for the order number throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new EdiBestellung { Positionen = new ObservableCollection<EdiBestellungPosition>() }.BestNr());
        }

        #endregion

        #region Etikettengroessen

        [Fact]
        public void EtikettengroessenJeRegion()
        {
            var groessen = new Etikettengroessen();
            groessen.SetzeEtikettenWert("UK", "8");
            groessen.SetzeLaufendeNummer("UK", 3);
            // Values are stored per region key and lookups are case sensitive: "uk" finds no label
            // and returns an empty string, while setting a value for "uk" or reading a number for
            // an unknown region throws NotSupportedException.
            Assert.Equal("8", groessen.ErmittleEtikettenBezeichnung("UK"));
            Assert.Equal(3, groessen.ErmittleLaufendeNummer("UK"));
            Assert.Equal(string.Empty, groessen.ErmittleEtikettenBezeichnung("uk"));
            Assert.Throws<NotSupportedException>(() => groessen.SetzeEtikettenWert("uk", "8"));
            Assert.Throws<NotSupportedException>(() => groessen.ErmittleLaufendeNummer("XX"));
        }

        [Fact]
        public void EtikettengroessenEigenschaften_NeuanlageUndZuruecksetzen()
        {
            var eigenschaften = new EtikettengroessenEigenschaften { EtikettBezeichnung = "EU", AbGroesse = "36", LaufendeNummer = 4, EtikettBezeichnungNeuanlage = "US", AbGroesseNeuanlage = "5" };
            Assert.Equal("EU", eigenschaften.ErmittleEtikettBezeichnung());
            Assert.Equal("36", eigenschaften.ErmittleAbGroesse());
            // NeuesEtikett switches both getters from the existing label fields to the new-entry
            // fields.
            eigenschaften.NeuesEtikett = true;
            Assert.Equal("US", eigenschaften.ErmittleEtikettBezeichnung());
            Assert.Equal("5", eigenschaften.ErmittleAbGroesse());

            // Resetting clears the flag and the from-size, sets the new-entry from-size to "1" and
            // the running number to 0.
            eigenschaften.SetzeZurueck();
            Assert.False(eigenschaften.NeuesEtikett);
            Assert.Equal(string.Empty, eigenschaften.ErmittleAbGroesse());
            Assert.Equal("1", eigenschaften.AbGroesseNeuanlage);
            Assert.Equal(0, eigenschaften.LaufendeNummer);
        }

        #endregion

        #region Validators

        [Fact]
        public void PreisPositionPrueftErstTeileDannEkUndVk()
        {
            var pruefung = new PreisPositionPruefung();
            // A position without a purchase price fails on the Ek check first, before the selling
            // price is looked at.
            Assert.Equal(new FehlerObjekt(Res("Der_Ek_darf_nicht_null_sein")), pruefung.FuehrePruefungenDurch(new PreisPosition { Vk = new Arvk() }, string.Empty));

            var position = new PreisPosition
            {
                Ek = new Arek { arek_ek_lief = 10m, arek_brutto = 10m, arek_netto = 8m },
                Vk = new Arvk { arvk_vk_soll = 100m, arvk_vk_akt = 100m, arvk_vk_auswert = 100m, arvk_aufs = 10000m }
            };
            // The markup is bounded at 9999.99 in both directions: 10000 is too large, -10000 too
            // small, and 2 passes with no error.
            Assert.Equal(new FehlerObjekt(Res("Die_Kalkulation_darf_nicht_groesser_als_9999_99_sein")), pruefung.FuehrePruefungenDurch(position, string.Empty));
            position.Vk.arvk_aufs = -10000m;
            Assert.Equal(new FehlerObjekt(Res("Die_Kalkulation_darf_nicht_kleiner_als_minus_9999_99_sein")), pruefung.FuehrePruefungenDurch(position, string.Empty));
            position.Vk.arvk_aufs = 2m;
            Assert.False(pruefung.FuehrePruefungenDurch(position, string.Empty).HatFehler());
        }

        [Fact]
        public void Arek_EinkaufspreiseMuessenPositivSein()
        {
            var arek = new Arek { arek_ek_lief = 10m, arek_brutto = 10m, arek_netto = 0m };
            // The indexer reports for each property: a net of 0 yields the net message while the
            // gross of 10 has none, and Error is empty once every price is positive.
            Assert.Equal(Res("Der_Netto_muss_groesser_als_0_sein"), arek["arek_netto"]);
            Assert.Equal(string.Empty, arek["arek_brutto"]);
            arek.arek_netto = 8m;
            Assert.Equal(string.Empty, arek.Error);
        }

        [Fact]
        public void Artikelpreise_AllePreisspruengeAuchInDenFilialen()
        {
            var ab = new DateTime(2024, 1, 1);
            Func<int, byte, PreisPosition> preis = (fili, posRef) => new PreisPosition
            {
                Ek = new Arek { arek_pos_ref = posRef, arek_ab = ab },
                Vk = new Arvk { arvk_key_fili = fili, arvk_pos_ref = posRef, arvk_ab = ab }
            };
            var preise = new Artikelpreise { Preise = new ObservableCollection<PreisPosition> { preis(0, 1), preis(0, 2), preis(3, 1) } };
            // Steps 1 and 2 exist for branch 0 but branch 3 has only step 1, which gives the
            // missing-step message; adding step 2 for branch 3 clears it.
            Assert.Equal(Res("Es_existieren_nicht_alle_Preisspruenge_in_den_Filialpreisen"), preise.Error);
            preise.Preise.Add(preis(3, 2));
            Assert.Equal(string.Empty, preise.Error);
        }

        [Fact]
        public void Bkop_AuftragsnummerDarfNichtLeerSein()
        {
            var bkop = new Bkop { bkop_beig = "B", bkop_key_saison = 1, bkop_bestellt = new DateTime(2024, 1, 1), bkop_key_lief = 4 };
            // Every other required field is filled, so the only message left is the missing order
            // number, reported both by Error and by the indexer for that property.
            Assert.Equal(Res("Die_Auftragsnummer_darf_nicht_leer_sein"), bkop.Error);
            Assert.Equal(Res("Die_Auftragsnummer_darf_nicht_leer_sein"), bkop["bkop_auftragsnr"]);
            Assert.Equal(string.Empty, bkop["bkop_beig"]);
            bkop.bkop_auftragsnr = "A1";
            Assert.Equal(string.Empty, bkop.Error);
        }

        [Fact]
        public void Pmak_StartNichtVorDemAnlagedatum()
        {
            var morgen = DateTime.Today.AddDays(1);
            var pmak = new Pmak { Status = ElementStatus.Neu, pmak_anlagedatum = morgen, pmak_von = morgen, pmak_bis = morgen.AddDays(3), pmak_bez = "Sommer", Aktionsgrund = "Abverkauf" };
            // A new action that starts on its creation day and has a name and a reason is valid.
            Assert.Equal(string.Empty, pmak.Error);
            pmak.pmak_von = DateTime.Today;
            // A start before the creation date is reported on pmak_von only, not on pmak_bis.
            Assert.Equal(Res("AktionsStartDatumKleinerAnlageDatum"), pmak["pmak_von"]);
            Assert.Equal(string.Empty, pmak["pmak_bis"]);
        }

        [Fact]
        public void Rvwp_BruttoMussPositivSein()
        {
            var rvwp = new Rvwp { rvwp_key_agru = 1, rvwp_key_fili = 2, rvwp_ek_netto = 8m };
            // Article group, branch and net are set, so the one remaining error is the gross of 0.
            Assert.Equal(Res("Der_Brutto_muss_groesser_als_0_sein"), rvwp.Error);
            rvwp.rvwp_ek_brutto = 10m;
            Assert.Equal(string.Empty, rvwp.Error);
        }

        #endregion

        #region kleine Entitaetsregeln

        [Fact]
        public void BestellArtikelNimmtLieferantenVorHerstellerVorVereinsnummer()
        {
            var artikel = new BestellArtikel
            {
                KeyLief = 5,
                Agru = new Agru { agru_key_herst = 5, agru_anr = "4711" },
                Aaus = new Aaus { aaus_anrverein = "V1", aaus_vere_ausf = "VA", aaus_herst_anr = "H1" }
            };
            // KeyLief equals the manufacturer key 5; with the flag set, the supplier article
            // number is taken from the manufacturer number H1 and the variant from VA.
            artikel.LieferantIstVereinigung = true;
            Assert.Equal("H1", artikel.LiefArtNr);
            Assert.Equal("VA", artikel.LiefArtAusfuerung);
            // Once a supplier article number exists and the supplier key no longer matches, the
            // flag is assigned again and the number becomes L1, while IposArtNr stays the group
            // number 4711.
            artikel.Aaus.aaus_lianr = "L1";
            artikel.KeyLief = 6;
            artikel.LieferantIstVereinigung = true;
            Assert.Equal("L1", artikel.LiefArtNr);
            Assert.Equal("4711", artikel.IposArtNr);
        }

        [Fact]
        public void Brie_ErsatzwerteUndFehlermeldung()
        {
            var brie = new Brie { brie_hersteller_nr = 0, brie_hersteller_bez = "Hersteller", brie_hersteller_anr = "HA", brie_grps_druck = "42" };
            // With manufacturer number 0, name, article number and size fall back to the given
            // text fields.
            Assert.Equal("Hersteller", brie.Hersteller);
            Assert.Equal("HA", brie.Artikelnummer);
            Assert.Equal("42", brie.Artikelgroesse);
            // Each message is trimmed and the parts are joined with one space.
            brie.ErgaenzeFehlermeldung(" Preis fehlt ");
            brie.ErgaenzeFehlermeldung("GTIN fehlt");
            Assert.Equal("Preis fehlt GTIN fehlt", brie.brie_fehlermeldung);
        }

        [Fact]
        public void NoseUndNosm_Standardwerte()
        {
            var nose = new Nose();
            nose.SetzeStandardwerte(nose);
            // SetzeStandardwerte receives the object to fill; the defaults are a maximum order
            // value of 500, use of open orders, delivery in 7 days and rounding down.
            Assert.Equal(500m, nose.nose_maximalauftragswert);
            Assert.True(nose.nose_offene_auftraege_nutzen);
            Assert.Equal(DateTime.Today.AddDays(7), nose.Liefertermin);
            Assert.Equal(NosVpeRundung.Abrunden, nose.VpeRundung);

            // Nosm gets 10 stock days until delivery and always rounds up.
            var nosm = new Nosm();
            nosm.SetzeStandardwerte(nosm);
            Assert.Equal(10, nosm.nosm_bestand_tage_bis_lieferung);
            Assert.Equal(NosVpeRundung.Immer_aufgerundet, nosm.VpeRundung);
        }

        [Fact]
        public void Auswahl_StatusFaelligkeitUndAuswahlNurOffenerPositionen()
        {
            var offen = new AuswahlPosition { AuswahlStatus = true, Menge = 2, VkWert = 10m, Rueckgabedatum = DateTime.Now.AddDays(3).AddHours(1) };
            var furnitur = new AuswahlPosition { AuswahlStatus = true, Furnitur = true, Menge = 1, VkWert = 5m, Rueckgabedatum = DateTime.Now.AddDays(9) };
            var erledigt = new AuswahlPosition { AuswahlStatus = false, Menge = 1, VkWert = 1m, Rueckgabedatum = DateTime.Now.AddDays(9) };
            var auswahl = new Auswahl { Positionen = new ObservableCollection<AuswahlPosition> { offen, furnitur, erledigt } };
            // One open position next to a closed one makes the receipt status partly done.
            Assert.Equal(Res("Teilerledigt"), auswahl.BonStatus);
            // The nearest return date, three days and one hour ahead, counts as 3 due days rather
            // than the 9 of the other positions.
            Assert.Equal(3, auswahl.Faellig);
            // The selling value covers all three positions, the closed one included: 2 * 10 + 1 *
            // 5 + 1 * 1 = 26.
            Assert.Equal(26m, auswahl.Vk);

            // Selecting the whole list marks only the open positions that are not Furnitur.
            auswahl.Ausgewaehlt = true;
            Assert.True(offen.Ausgewaehlt);
            Assert.False(furnitur.Ausgewaehlt);
            Assert.False(erledigt.Ausgewaehlt);
            // Unmarking the single marked position clears the list flag as well.
            offen.Ausgewaehlt = false;
            Assert.False(auswahl.Ausgewaehlt);

            var zweite = new AuswahlPosition { AuswahlStatus = true, Rueckgabedatum = DateTime.Now };
            // After the position list is replaced, selecting and then deselecting the list reaches
            // the new positions too.
            auswahl.Positionen = new ObservableCollection<AuswahlPosition> { offen, zweite };
            auswahl.Ausgewaehlt = true;
            auswahl.Ausgewaehlt = false;
            Assert.False(offen.Ausgewaehlt || zweite.Ausgewaehlt || auswahl.Ausgewaehlt);

            var leer = new Auswahl { Positionen = new ObservableCollection<AuswahlPosition>() };
            // Without positions there is no due value, so Faellig is null.
            Assert.Null(leer.Faellig);
        }

        [Fact]
        public void LieferantenBestellung_BuchungsmengeBetragBegrenztAufMenge()
        {
            var details = new LieferantenBestellungDetails { Menge = 5m };
            // The booking quantity setter takes the absolute value and caps it at Menge 5: -3
            // becomes 3, 9 becomes 5, and null becomes 0.
            details.BuchungsmengeMitZeroAlsNullWert = -3;
            Assert.Equal((short)3, details.BuchungsmengeMitZeroAlsNullWert);
            details.BuchungsmengeMitZeroAlsNullWert = 9;
            Assert.Equal((short)5, details.BuchungsmengeMitZeroAlsNullWert);
            details.BuchungsmengeMitZeroAlsNullWert = null;
            Assert.Equal((short)0, details.BuchungsmengeMitZeroAlsNullWert);

            details.BuchungsmengeMitZeroAlsNullWert = 4;
            // The booked 4 survives the DataContract round trip as Buchungsmenge.
            Assert.Equal((short)4, Serialisierung.HinUndZurueck(details).Buchungsmenge);
        }

        [Fact]
        public void PmaArtikellisteReport_PositionenUeberstehenDieSerialisierung()
        {
            var report = new PmaArtikellisteReport { Positionen = new List<PmaArtikellisteReportPosition> { new PmaArtikellisteReportPosition { ArtikelNr = "4711", NeuerPreis = 49.95m, Menge = 3 } } };
            // After the round trip the single position still holds its article number, price and
            // quantity.
            var position = Serialisierung.HinUndZurueck(report).Positionen.Single();
            Assert.Equal(("4711", 49.95m, 3), (position.ArtikelNr, position.NeuerPreis, position.Menge));
        }

        #endregion
    }
}
