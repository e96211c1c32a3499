/*
 * Detects a changed aaus_futter between the article's Ausfuehrung and the stored Aaus record. It
 * records the difference as a Bkor entry named bkor_futter that is not an agru field.
 */
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferFutter : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // Neither side is null-checked, so a missing Ausfuehrung or aaus throws here.
            return artikel.Ausfuehrung.aaus_futter != aaus.aaus_futter;
        }

        /// <summary>
        /// IstNumerisch is left unset, so its value is the USatz default.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_futter",
                    AlterWert = aaus.aaus_futter,
                    NeuerWert = artikel.Ausfuehrung.aaus_futter,
                    IstAgruFeld = false
                }
            };
        }
    }
}
