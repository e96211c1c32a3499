/*
 * Runs four independent demonstrations from Main, one after another. Each block builds its own
 * input objects and prints the library's result to the console: entity validation through the
 * Error text, a price position prepared by PreisBerechnerErzeuger and then given a discount and a
 * calculation factor, the changed fields between an article and its saved parts, and the CSV rows
 * for two shop-window exports. The blocks share no state, so any block can be removed or reordered
 * on its own.
 */
using System;
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace Beispiel
{
    /// <summary>
    /// A short tour of the library: each block sets up its input and prints what the library
    /// computed for it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // 1. An entity validates itself through IDataErrorInfo.
            var vk = new Arvk { arvk_vk_soll = 50m, arvk_vk_akt = 60m, arvk_vk_redu = 60m, arvk_vk_auswert = 60m };
            Console.WriteLine("1. VK Soll 50, VK Redu 60: " + vk.Error);
            // Only the reduced price changes between the two Error reads, so any difference in the
            // output comes from this one field.
            vk.arvk_vk_redu = 40m;
            Console.WriteLine("   VK Soll 50, VK Redu 40: " + (vk.Error.Length == 0 ? "gueltig" : vk.Error));

            // 2. A price position recalculated through PreisBerechnerErzeuger after a discount is entered.
            var erzeuger = new PreisBerechnerErzeuger
            {
                Hauswaehrung = "EUR", Kalkulationsart = KalkulationsBerechnungsart.ak_ek_brutto_kalk,
                KleinsterMuenzwert = 5, RundungsArt = Rundungsart.Aufrunden, Kurse = new List<Kurs>()
            };
            var preis = new PreisPosition
            {
                Ek = new Arek { arek_ek_waer = "EUR", arek_ek_lief = 100m, arek_brutto = 100m, arek_kosten = 5m, arek_netto = 105m, arek_kurs = 1m, arek_ab = DateTime.Today },
                Vk = new Arvk { arvk_vk_soll = 199.95m, arvk_ab = DateTime.Today }
            };
            // Erzeuge gets the position before rabatt and aufs are set, and the empty callback
            // discards every message it reports.
            erzeuger.Erzeuge(preis, ElementStatus.Unveraendert, meldung => { });
            preis.Ek.arek_rabatt = 20m;
            Console.WriteLine("2. EK brutto 100, Kosten 5, Rabatt 20 %: EK netto {0}", preis.Ek.arek_netto);
            preis.Vk.arvk_aufs = 2.3333m;
            Console.WriteLine("   Kalkulation 2,3333: VK Soll {0} (auf 5 Cent aufgerundet), Kalkulation {1}", preis.Vk.arvk_vk_soll, preis.Vk.arvk_aufs);

            // 3. ArtikelVergleicher finds the changed fields of an article against its saved state.
            var gespeichert = new Artikeldaten { Grunddaten = new Agru(), Ausfuehrung = new Aaus { aaus_farbe = "12" }, Attribute = new Attr { attr_tls = 1 } };
            // Both articles have empty Grunddaten and differ only in colour and TLS, so those are
            // the only values that are set apart.
            var artikel = new Artikeldaten { Grunddaten = new Agru(), Ausfuehrung = new Aaus { aaus_farbe = "15" }, Attribute = new Attr { attr_tls = 2 } };
            Console.WriteLine("3. Geaenderte Felder (Farbe 12 -> 15, TLS 1 -> 2):");
            foreach (var aenderung in new ArtikelVergleicher().Vergleiche(artikel, gespeichert.Grunddaten, gespeichert.Ausfuehrung, gespeichert.Attribute))
            {
                // Each change carries either a Bkor or an Attribut record, and ?? takes Bkor when
                // it is present.
                var satz = aenderung.Bkor ?? aenderung.Attribut;
                Console.WriteLine("   {0}: {1} -> {2}", satz.Feldname, satz.AlterWert, satz.NeuerWert);
            }

            // 4. The shop-window CSV rows of two articles.
            var exporte = new List<SchaufensterArtikelExport>
            {
                new SchaufensterArtikelExport { Artikelnummer = "4711", Artikelname = "Sneaker", Farbe = "Rot", Groesse = "42", Preis = 89.95m, Warengruppe = "123" },
                new SchaufensterArtikelExport { Artikelnummer = "4712", Artikelname = "Stiefel", Farbe = "Braun", Groesse = "39", Preis = 129m, Fedas = "3124", Zalando = true }
            };
            Console.WriteLine("4. Schaufenster-CSV:");
            // This is Write, not WriteLine, so the CSV string is printed exactly as the converter
            // returns it.
            Console.Write(new SchaufensterArtikelCsvWandler().ErstelleCsv(exporte));
        }
    }
}
