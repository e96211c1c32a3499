/*
 * Compares aaus_lianr in the article's Ausfuehrung with the loaded Aaus record. Any difference
 * becomes a Bkor entry named bkor_lianr that is not marked as an agru field.
 */
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferHerstellerArtikelnummer : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // Ausfuehrung and aaus are dereferenced without a guard, so both must be set.
            return artikel.Ausfuehrung.aaus_lianr != aaus.aaus_lianr;
        }

        /// <summary>
        /// IstNumerisch is not assigned here. The old value comes from aaus and the new value from
        /// the article.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_lianr",
                    AlterWert = aaus.aaus_lianr,
                    NeuerWert = artikel.Ausfuehrung.aaus_lianr,
                    IstAgruFeld = false
                }
            };
        }
    }
}
