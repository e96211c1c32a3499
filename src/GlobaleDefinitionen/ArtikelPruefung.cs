/*
 * Validates an article in two stages that share one FehlerObjekt. The first stage checks that the
 * article exists and that Grunddaten, Ausfuehrung and Preise are set, with Preise also non-empty.
 * The second stage runs the injected sub-validators on Grunddaten, on Ausfuehrung and on each
 * price position, and appends all their messages. The second stage only runs when the first
 * produced no messages. The propertyName argument is ignored, so every call checks the whole
 * article.
 */
using Resourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen {
    public class ArtikelPruefung : PruefungBasis<Artikel>, IArtikelPruefung {
        #region PrivateKlassenVariablen

        private readonly AgruPruefung _AgruPruefung;
        private readonly AausPruefung _AausPruefung;
        private readonly PreisPositionPruefung _PreisPositionPruefung;

        #endregion


        #region Konstruktoren

        /// <summary>
        /// Builds fresh sub-validators so callers need not supply them.
        /// </summary>
        public ArtikelPruefung(): this(new AgruPruefung(), new AausPruefung(), new PreisPositionPruefung()) {
        }

        public ArtikelPruefung(AgruPruefung agruPruefung, AausPruefung aausPruefung, PreisPositionPruefung preisPositionPruefung) {
            _AgruPruefung = agruPruefung;
            _AausPruefung = aausPruefung;
            _PreisPositionPruefung = preisPositionPruefung;
        }

        #endregion


        #region KlassenMethoden

        public override FehlerObjekt FuehrePruefungenDurch(Artikel artikel, string propertyName) {
            var fehler = new FehlerObjekt();

            _PruefeArtikel(artikel, fehler);

            // The sub-validators dereference Grunddaten, Ausfuehrung and Preise, so they must not
            // run once a null was reported.
            if(fehler.Fehlermeldungen.Count == 0)
                _PruefeArtikeldaten(artikel, fehler);

            return fehler;
        }

        private void _PruefeArtikeldaten(Artikel artikel, FehlerObjekt fehler) {
            fehler.Fehlermeldungen.AddRange(_AgruPruefung.FuehrePruefungenDurch(artikel.Grunddaten, string.Empty).Fehlermeldungen);
            fehler.Fehlermeldungen.AddRange(_AausPruefung.FuehrePruefungenDurch(artikel.Ausfuehrung, string.Empty).Fehlermeldungen);
            foreach(var position in artikel.Preise) {
                fehler.Fehlermeldungen.AddRange(_PreisPositionPruefung.FuehrePruefungenDurch(position,string.Empty).Fehlermeldungen);
            }
        }

        /// <summary>
        /// A null article stops here, because every later check reads its members. The remaining
        /// checks are independent, so one call can report several missing parts.
        /// </summary>
        private void _PruefeArtikel(Artikel artikel, FehlerObjekt fehler) {
            if(artikel == null) {
                fehler.Add(Resourcen.Resourcen["Der_Artikel_darf_nicht_null_sein"]);
                return;
            }

            if(artikel.Grunddaten == null) {
                fehler.Add(Resourcen.Resourcen["Die_Artikelgrunddaten_duerfen_nicht_null_sein"]);
            }

            if(artikel.Ausfuehrung == null) {
                fehler.Add(Resourcen.Resourcen["Die_Ausfuehrungsdaten_duerfen_nicht_null_sein"]);
            }

            if(artikel.Preise == null) {
                fehler.Add(Resourcen.Resourcen["Die_Preise_duerfen_nicht_null_sein"]);
            }

            // A null list gets only the null message, never the empty one as well.
            if(artikel.Preise != null && artikel.Preise.Count == 0) {
                fehler.Add(Resourcen.Resourcen["Die_Preise_duerfen_nicht_leer_sein"]);
            }
        }

        #endregion
    }
}
