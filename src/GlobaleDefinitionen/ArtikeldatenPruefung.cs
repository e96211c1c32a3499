/*
 * Validates article data in three stages that share the base class's Fehler result and
 * _FehlerhafteFelder list. First, a null check on the article, Grunddaten and Ausfuehrung; any
 * message there ends the call. Second, the declarative rule list built in the constructor, which
 * checks agru_anr for presence and length, and agru_key_saison, agru_key_lief, agru_gg,
 * agru_warengrp and agru_key_mwkz for being set. Third, the Agru, Aaus and price-position
 * sub-validators, whose messages are appended. SindDieDatenValide additionally compares the
 * variant's min/max index with caller-supplied bounds.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Extensions;
using Resourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen {
    public class ArtikeldatenPruefung : PruefungBasis<Artikeldaten> {

        #region private KlassenVariablen

        private readonly AgruPruefung _AgruPruefung;
        private readonly AausPruefung _AausPruefung;
        private readonly PreisPositionPruefung _PreisPositionPruefung;

        #endregion


        #region protected KlassenVariablen

        /// <summary>
        /// Never assigned here, so both lengths stay 0 unless a subclass sets them; with 0 the
        /// length rule always passes.
        /// </summary>
        protected int _LaengeArtikelnummer;
        protected int _LaengeArtikelnummerOhneLfdNr;

        #endregion


        #region Konstruktoren

        public ArtikeldatenPruefung() : this(new AgruPruefung(), new AausPruefung(), new PreisPositionPruefung()) {            
        }
        
        public ArtikeldatenPruefung(AgruPruefung agruPruefung, AausPruefung aausPruefung, PreisPositionPruefung preisPositionPruefung) {
            _AgruPruefung = agruPruefung;
            _AausPruefung = aausPruefung;
            _PreisPositionPruefung = preisPositionPruefung;
            // Builds the rule list in the constructor. The length rule reads the length fields
            // only when it is evaluated, so values set after construction still take effect.
            _Init();
        }

        #endregion


        #region private KlassenMethoden

        private void _Init() {
            _ErstelleRegeln();
        }

        #endregion


        #region protected KlassenMethoden

        /// <summary>
        /// Every rule dereferences x.Grunddaten, so these rules may only run after the null check
        /// has passed.
        /// </summary>
        protected override void _ErstelleRegeln() {
            _Regeln = new List<MemberRegeln<Artikeldaten>> {
                new MemberRegeln<Artikeldaten>(x => x.Grunddaten.agru_anr, new List<MemberRegel<Artikeldaten>> {
                    new MemberRegel<Artikeldaten>(x => !x.Grunddaten.agru_anr.IsNullOrWhiteSpace(), Resourcen.Resourcen["KeineArtNr"], Resourcen.Resourcen["KeineArtNr"], "agru_anr")
                }),

                new MemberRegeln<Artikeldaten>(x => x.Grunddaten.agru_anr, new List<MemberRegel<Artikeldaten>> {
                    new MemberRegel<Artikeldaten>(_LaengeDerArtikelnummerIstOk, Resourcen.Resourcen["LaengeArtNrUngueltig"], Resourcen.Resourcen["LaengeArtNrUngueltig"], "agru_anr")
                }),

                new MemberRegeln<Artikeldaten>(x => x.Grunddaten.agru_key_saison, new List<MemberRegel<Artikeldaten>> {
                    new MemberRegel<Artikeldaten>(x => x.Grunddaten.agru_key_saison != 0, Resourcen.Resourcen["KeineSaison"], Resourcen.Resourcen["KeineSaison"], "agru_key_saison")
                }),

                new MemberRegeln<Artikeldaten>(x => x.Grunddaten.agru_key_lief, new List<MemberRegel<Artikeldaten>> {
                    new MemberRegel<Artikeldaten>(x => x.Grunddaten.agru_key_lief != 0, Resourcen.Resourcen["KeinHersteller"], Resourcen.Resourcen["KeinHersteller"], "agru_key_lief")
                }),

                new MemberRegeln<Artikeldaten>(x => x.Grunddaten.agru_gg, new List<MemberRegel<Artikeldaten>> {
                    new MemberRegel<Artikeldaten>(x => !x.Grunddaten.agru_gg.IsNullOrWhiteSpace(), Resourcen.Resourcen["KeinGroessengang"], Resourcen.Resourcen["KeinGroessengang"], "agru_gg")
                }),

                new MemberRegeln<Artikeldaten>(x => x.Grunddaten.agru_warengrp, new List<MemberRegel<Artikeldaten>> {
                    new MemberRegel<Artikeldaten>(x => !x.Grunddaten.agru_warengrp.IsNullOrWhiteSpace(), Resourcen.Resourcen["KeineWarengruppe"], Resourcen.Resourcen["KeineWarengruppe"], "agru_warengrp")
                }),

                new MemberRegeln<Artikeldaten>(x => x.Grunddaten.agru_key_mwkz, new List<MemberRegel<Artikeldaten>> {
                    new MemberRegel<Artikeldaten>(x => x.Grunddaten.agru_key_mwkz != 0, Resourcen.Resourcen["KeineMwst"], Resourcen.Resourcen["KeineMwst"], "agru_key_mwkz")
                })
            };
        }

        /// <summary>
        /// Example with _LaengeArtikelnummerOhneLfdNr = 6 and _LaengeArtikelnummer = 8: " AB1234 "
        /// trims to 6 characters and passes, while "AB123" (5 characters) fails. Blank numbers fail
        /// too, but the presence rule already reports those separately.
        /// </summary>
        private bool _LaengeDerArtikelnummerIstOk(Artikeldaten x) {
            if (_LaengeArtikelnummerOhneLfdNr.Equals(0)) return true;

            return _LaengeArtikelnummerOhneLfdNr > 0 && !x.Grunddaten.agru_anr.IsNullOrWhiteSpace() &&
                   x.Grunddaten.agru_anr.Trim().Length >= _LaengeArtikelnummerOhneLfdNr &&
                   x.Grunddaten.agru_anr.Trim().Length <= _LaengeArtikelnummer;
        }

        #endregion


        #region public KlassenMethoden

        public override FehlerObjekt FuehrePruefungenDurch(Artikeldaten artikel, string propertyName) {
            // Discards the result of any earlier call before this run begins.
            Fehler = null;

            _PruefeArtikel(artikel);
            // Returns early so the rules and sub-validators never touch null Grunddaten or
            // Ausfuehrung.
            if (Fehler != null && Fehler.HatFehler())
                return Fehler;
            _PruefeRegeln(artikel, propertyName);
            _PruefeArtikeldaten(artikel);

            return Fehler;
        }

        private void _PruefeRegeln(Artikeldaten artikel, string propertyName) {
            Fehler.AddRange(base.FuehrePruefungenDurch(artikel, propertyName));
        }

        /// <summary>
        /// Faulty field names are collected from the Agru and Aaus validators only. Price positions
        /// contribute messages alone, and a null Preise list simply skips them.
        /// </summary>
        private void _PruefeArtikeldaten(Artikel artikel) {
            Fehler.Fehlermeldungen.AddRange(_AgruPruefung.FuehrePruefungenDurch(artikel.Grunddaten, string.Empty).Fehlermeldungen);
            _FehlerhafteFelder.AddRange(_AgruPruefung.FehlerhafteFelder);

            Fehler.Fehlermeldungen.AddRange(_AausPruefung.FuehrePruefungenDurch(artikel.Ausfuehrung, string.Empty).Fehlermeldungen);
            _FehlerhafteFelder.AddRange(_AausPruefung.FehlerhafteFelder);
            if (artikel.Preise == null)
                return;
            foreach (var preis in artikel.Preise) {
                Fehler.Fehlermeldungen.AddRange(_PreisPositionPruefung.FuehrePruefungenDurch(preis, string.Empty)
                    .Fehlermeldungen);
            }
        }

        /// <summary>
        /// Virtual, so subclasses can change which parts count as required; returning early on a
        /// null article avoids dereferencing it.
        /// </summary>
        protected virtual void _PruefeArtikel(Artikel artikel) {
            if (artikel == null) {
                Fehler.Add(Resourcen.Resourcen["Der_Artikel_darf_nicht_null_sein"]);
                return;
            }

            if (artikel.Grunddaten == null) {
                Fehler.Add(Resourcen.Resourcen["Die_Artikelgrunddaten_duerfen_nicht_null_sein"]);
            }

            if (artikel.Ausfuehrung == null) {
                Fehler.Add(Resourcen.Resourcen["Die_Ausfuehrungsdaten_duerfen_nicht_null_sein"]);
            }
        }

        public virtual bool SindDieDatenValide(Artikeldaten artikeldaten, byte? minindex, byte? maxindex) {
            var datenvalide = base.SindDieDatenValide(artikeldaten);
            // Runs even when the base check failed, so index messages and field names are always
            // added.
            var passenMinMaxIndex = _PassenMinMaxIndex(artikeldaten, minindex, maxindex);

            // Equivalent to datenvalide && passenMinMaxIndex.
            return datenvalide ? passenMinMaxIndex : datenvalide;
        }

        /// <summary>
        /// A bound is compared only when both the stored and the supplied value are neither null
        /// nor 0; a missing article or Ausfuehrung counts as valid.
        /// </summary>
        private bool _PassenMinMaxIndex(Artikel artikel, byte? minindex, byte? maxindex) {
            var datenvalide = true;
            if (artikel == null || artikel.Ausfuehrung == null) return true;
            if (artikel.Ausfuehrung.aaus_max_index != null &&
                artikel.Ausfuehrung.aaus_max_index != 0 &&
                maxindex != null && maxindex != 0) {
                // Example: aaus_max_index 10 with maxindex 12 is an error, because the stored
                // maximum is below the one supplied.
                var maxError = artikel.Ausfuehrung.aaus_max_index < maxindex;
                if (maxError) {
                    Fehler.Add(Resourcen.Resourcen["MaxIndexKleinerGenutzteGroesse"]);
                    _FehlerhafteFelder.Add("aaus_max_index");
                }

                datenvalide = !maxError;
            }

            if (artikel.Ausfuehrung.aaus_min_index != null &&
                artikel.Ausfuehrung.aaus_min_index != 0 &&
                minindex != null && minindex != 0) {
                // Example: aaus_min_index 3 with minindex 2 is an error, because the stored
                // minimum lies above the one supplied.
                var minInError = artikel.Ausfuehrung.aaus_min_index > minindex;
                if (minInError) {
                    Fehler.Add(Resourcen.Resourcen["MinIndexGroesseGenutzteGroesse"]);
                    _FehlerhafteFelder.Add("aaus_min_index");
                }

                // Keeps a failure from the max check instead of overwriting it.
                if (datenvalide)
                    datenvalide = !minInError;
            }

            return datenvalide;
        }

        #endregion
    }
}
