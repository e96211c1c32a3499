/*
 * Compares the article's aaus_form in its Ausfuehrung with the loaded Aaus record. Any difference
 * becomes a Bkor change entry named bkor_form that is not an agru field.
 */
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferForm : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // There is no null guard, so Ausfuehrung and aaus must both be set.
            return artikel.Ausfuehrung.aaus_form != aaus.aaus_form;
        }

        /// <summary>
        /// IstNumerisch is not assigned and keeps whatever default USatz gives it. The old value
        /// comes from the record and the new one from the article.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_form",
                    AlterWert = aaus.aaus_form,
                    NeuerWert = artikel.Ausfuehrung.aaus_form,
                    IstAgruFeld = false
                }
            };
        }
    }
}
