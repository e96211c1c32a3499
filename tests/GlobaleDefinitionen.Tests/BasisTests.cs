/*
 * Checks shared behaviour of entities and helper types. It covers validation through
 * IDataErrorInfo using a resource-text message, and change notification and status tracking on a
 * price entity and its copy. It also covers error collection in FehlerObjekt and the content-based
 * equality that hash sets rely on.
 */
using System.Collections.Generic;
using ElvoNex.Implementationen.Artikelverwaltung.Buchungen;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class BasisTests
    {
        [Fact]
        public void EntitaetPrueftSichUeberIDataErrorInfo()
        {
            // VK Redu 60 is not below VK Soll 50, so only the rule for arvk_vk_redu fails.
            var arvk = new Arvk { arvk_vk_soll = 50m, arvk_vk_akt = 60m, arvk_vk_redu = 60m, arvk_vk_auswert = 60m };

            var meldung = StaticsResourcen.Resourcen["Der_VK_Redu_muss_kleiner_als_VK_Soll_sein"];
            // The lookup must return real text rather than echo the key, or the following
            // comparisons would prove nothing.
            Assert.NotEqual("Der_VK_Redu_muss_kleiner_als_VK_Soll_sein", meldung);
            Assert.Equal(meldung, arvk["arvk_vk_redu"]);
            // Error gathers the per-property messages, so the one failing rule appears there.
            Assert.Equal(meldung, arvk.Error);
            Assert.Equal(string.Empty, arvk["arvk_vk_akt"]);

            // 40 is below 50, which clears the only failing rule.
            arvk.arvk_vk_redu = 40m;
            Assert.Equal(string.Empty, arvk.Error);
        }

        [Fact]
        public void CheckPropertyChangedMeldetNurEchteAenderungen()
        {
            var arvk = new Arvk { arvk_vk_akt = 10m, Status = ElementStatus.Unveraendert };
            var namen = new List<string>();
            arvk.PropertyChanged += (sender, e) => namen.Add(e.PropertyName);

            // Assigning the current value raises no PropertyChanged and keeps the status
            // Unveraendert.
            arvk.arvk_vk_akt = 10m;
            Assert.Empty(namen);
            Assert.Equal(ElementStatus.Unveraendert, arvk.Status);
            // The copy keeps the status, then tracks its own change as Geaendert.
            var kopie = new ObjektKopierer().KopiereObjekt(arvk);
            Assert.Equal(ElementStatus.Unveraendert, kopie.Status);
            kopie.arvk_vk_akt = 11m;
            Assert.Equal(ElementStatus.Geaendert, kopie.Status);

            arvk.arvk_vk_akt = 12m;
            Assert.Equal(12m, arvk.arvk_vk_akt);
            Assert.Contains("arvk_vk_akt", namen);
            Assert.Equal(ElementStatus.Geaendert, arvk.Status);
        }

        [Fact]
        public void FehlerObjektHatFehlerErstMitEinerMeldung()
        {
            var fehler = new FehlerObjekt();
            Assert.False(fehler.HatFehler());

            // One merged message is enough for HatFehler, and equality then compares the messages.
            fehler.AddRange(new FehlerObjekt("Text"));
            Assert.True(fehler.HatFehler());
            Assert.Equal(new FehlerObjekt("Text"), fehler);
        }

        [Fact]
        public void GleicheInhalteFindenSichInHashmengen()
        {
            // These types compare by content, list items included, so a new equal instance is
            // found in the set.
            Assert.Contains(new RvwpKundenStatus { Status = 1, RvwpKeys = new List<int> { 4, 5 } },
                new HashSet<RvwpKundenStatus> { new RvwpKundenStatus { Status = 1, RvwpKeys = new List<int> { 4, 5 } } });
            Assert.Contains(new WabeGroesseMitZielfilialen { Groesse = "40", Zielfilialen = new List<int> { 2 } },
                new HashSet<WabeGroesseMitZielfilialen> { new WabeGroesseMitZielfilialen { Groesse = "40", Zielfilialen = new List<int> { 2 } } });
            // A differing Gtin alone makes the filter parameters unequal.
            Assert.NotEqual(new AnbAuftragsauswahlFilterParameter { Gtin = "4001" }, new AnbAuftragsauswahlFilterParameter { Gtin = "4002" });
        }
    }
}
