/*
 * Validates a PreisPosition, a pair of purchase (Ek) and sales (Vk) price records. It first checks
 * that the position and both parts are present. Only when that step reports nothing does it run
 * ArekPruefung on Ek and ArvkPruefung on Vk, both as whole-object checks. propertyName is ignored.
 * The two nested checkers come from the constructor, so callers can pass in their own.
 */
using System.Diagnostics.CodeAnalysis;
using ElvoNex.Resourcen;
using JetBrains.Annotations;

namespace GlobaleDefinitionen
{
    [SuppressMessage("ReSharper", "RedundantCheckBeforeAssignment")]
    [UsedImplicitly]
    public class PreisPositionPruefung : PruefungBasis<PreisPosition>
    {
        private readonly ArekPruefung _ArekPruefung;
        private readonly ArvkPruefung _ArvkPruefung;

        #region Konstruktoren

        /// <summary>
        /// The default constructor creates fresh nested checkers and chains to the constructor
        /// below.
        /// </summary>
        public PreisPositionPruefung()
            : this(new ArekPruefung(), new ArvkPruefung())
        {
        }

        public PreisPositionPruefung(ArekPruefung arekPruefung, ArvkPruefung arvkPruefung)
        {
            _ArekPruefung = arekPruefung;
            _ArvkPruefung = arvkPruefung;
        }

        #endregion

        #region Methoden

        public override FehlerObjekt FuehrePruefungenDurch(PreisPosition preisPosition, string propertyName)
        {
            var rueckgabewert = new FehlerObjekt();

            _PruefeArtikelpreis(preisPosition, rueckgabewert);
            // Gating on an empty message list keeps null Ek or Vk values away from the nested
            // checkers. Example: a missing Vk gives one message and skips both nested checks.
            if (rueckgabewert.Fehlermeldungen.Count == 0)
            {
                _PruefeArtikelpreisdaten(preisPosition, rueckgabewert);
            }
            return rueckgabewert;
        }

        private void _PruefeArtikelpreisdaten(PreisPosition preisPosition, FehlerObjekt fehler)
        {
            // string.Empty asks the nested checkers for a whole-object check, and their messages
            // are appended in order, Ek first.
            fehler.Fehlermeldungen.AddRange(_ArekPruefung.FuehrePruefungenDurch(preisPosition.Ek,string.Empty).Fehlermeldungen);
            fehler.Fehlermeldungen.AddRange(_ArvkPruefung.FuehrePruefungenDurch(preisPosition.Vk, string.Empty).Fehlermeldungen);
        }

        private void _PruefeArtikelpreis(PreisPosition preisPosition, FehlerObjekt fehler)
        {
            // A null position gives a single message, and returning keeps Ek and Vk from being
            // read on null.
            if (preisPosition == null)
            {
                fehler.Add(StaticsResourcen.Resourcen["Der_Artikelpreis_darf_nicht_null_sein"]);
                return;
            }

            if (preisPosition.Ek == null)
                fehler.Add(StaticsResourcen.Resourcen["Der_Ek_darf_nicht_null_sein"]);

            if (preisPosition.Vk == null)
                fehler.Add(StaticsResourcen.Resourcen["Der_Vk_darf_nicht_null_sein"]);
        }

        #endregion
    }
}
