/*
 * Compares agru_fkat in the article's Grunddaten with the loaded Agru record. Any difference is
 * reported as a Bkor entry named bkor_fkat and marked as an agru field.
 */
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKategorie : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // Grunddaten and agru are dereferenced without a guard.
            return artikel.Grunddaten.agru_fkat != agru.agru_fkat;
        }

        /// <summary>
        /// IstNumerisch keeps its USatz default. The old value comes from agru and the new value
        /// from the article.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_fkat",
                    AlterWert = agru.agru_fkat,
                    NeuerWert = artikel.Grunddaten.agru_fkat,
                    IstAgruFeld = true
                }
            };
        }
    }
}
