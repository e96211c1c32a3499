using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Helper;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Buchungen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class ArtikelverwaltungTests
    {
        // Job 5: NOS checks.
        [Fact]
        public void NosMengenPrueferErkenntVertauschteGrenzen()
        {
            var pruefer = new NosMengenPruefer();
            Assert.False(pruefer.PassenMinUndMaxNichtZusammen(2, 5));
            Assert.True(pruefer.PassenMinUndMaxNichtZusammen(5, 2));
            Assert.Equal(7m, pruefer.LiefereWertGroesser0(3, 4));
        }

        [Fact]
        public void NosMengenPrueferNullNegativUndFehlenderWert()
        {
            var pruefer = new NosMengenPruefer();
            Assert.False(pruefer.PassenMinUndMaxNichtZusammen(0, 0));
            Assert.True(pruefer.PassenMinUndMaxNichtZusammen(null, 0));
            Assert.True(pruefer.PassenMinUndMaxNichtZusammen(-1, 5));
            Assert.True(pruefer.PassenMinUndMaxNichtZusammen(4, 4));
            Assert.Equal(0m, pruefer.LiefereWertGroesser0(3, null));
        }

        // Job 6: discount and procurement costs over goods-receipt positions.
        private static AnbPosition _Position(params AnbPositionGroesse[] groessen)
        {
            var position = new AnbPosition { Groessen = groessen.ToList() };
            position.BerechneSummen();
            return position;
        }

        [Fact]
        public void RabattVerteilerVerteiltRabattUndBezugskostenAufDieGroessen()
        {
            var position = _Position(new AnbPositionGroesse { PosRef = 1, Menge = 3, EkBrutto = 10.00m, EkNetto = 10.00m });
            var verteiler = new RabattVerteiler();

            var fehler = verteiler.Verteile(new List<AnbPosition> { position }, 37.02m, 10m, 10.00m);

            Assert.False(fehler.HatFehler());
            var ergebnis = Assert.Single(verteiler.AufgeteilteListe);
            Assert.NotSame(position, ergebnis);
            Assert.Equal(37.02m, ergebnis.EkNetto);
            Assert.Equal(12.34m, ergebnis.Groessen[0].EkNetto);
            Assert.Equal(3.33m, ergebnis.Groessen[0].EkKosten);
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
            Assert.Equal(new[] { 10.00m, 10.02m }, groessen.Select(g => g.EkNetto));
            Assert.Equal(70.08m, verteiler.AufgeteilteListe[0].EkNetto);
        }

        [Fact]
        public void RabattVerteilerMeldetUngueltigeParameterOhneErgebnis()
        {
            var position = _Position(new AnbPositionGroesse { PosRef = 1, Menge = 0, EkBrutto = 10.00m });
            var verteiler = new RabattVerteiler();

            var fehler = verteiler.Verteile(new List<AnbPosition> { position }, 0m, 100m, 0m);

            Assert.Equal(new[] { "Rabatt ungültig.", "EkNetto ungültig.", "Mengen ungültig." },
                fehler.Fehlermeldungen.Select(f => f.Fehlermeldung));
            Assert.Null(verteiler.AufgeteilteListe);

            position.WeMenge = 2;
            Assert.False(verteiler.Verteile(new List<AnbPosition> { position }, 0m, 100m, 5m).HatFehler());
            Assert.NotNull(verteiler.AufgeteilteListe);
        }

        // Job 7: assortment strings.
        [Fact]
        public void SortimentsstringWirdErstelltUndZerlegt()
        {
            var positionen = new List<IBuchungsPosition>
            {
                new BuchungsPosition { PosRef = 7, Menge = 3, Key = 2 },
                new BuchungsPosition { PosRef = 8, Menge = 1 }
            };

            var sortiment = new SortimentsstringErsteller().Erstelle(positionen);

            Assert.Equal("7+3#2,8+1,", sortiment);
            Assert.Equal(positionen, new SortimentsstringZerleger().Zerlege(sortiment));
        }

        [Fact]
        public void SortimentsstringZerlegerVerwirftBeiFehlerhaftemAnteilAlles()
        {
            var zerleger = new SortimentsstringZerleger();
            Assert.Equal(2, zerleger.Zerlege("3+2,,5+1").Count);
            Assert.Empty(zerleger.Zerlege("3+2,x+1"));
            Assert.Empty(zerleger.Zerlege(null));
            Assert.Equal(string.Empty, new SortimentsstringErsteller().Erstelle(new List<IBuchungsPosition>()));
        }

        // Job 8: size texts of goods-receipt positions.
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

            Assert.Same(liste, ergebnis);
            Assert.Equal("     38     39\r\n      2      1\r\n     10       ", position.SortimentDesAdv);
            Assert.Equal("Meier 38\r\n1 2 \r\n", position.KundenAnzeigeText);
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

            Assert.Equal("      3\r\n      5\r\n      1", position.SortimentDesAdv);
            Assert.Equal("A B\r\nx \r\nC D\r\n\r\n", position.KundenAnzeigeText);
        }
    }
}
