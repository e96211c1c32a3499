/*
 * Detects a changed agru_fhpt between the article's Grunddaten and the stored Agru record. The
 * difference is expressed as a Bkor entry marked as an agru field.
 */
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferHauptgruppe : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // No null test is done, so Grunddaten and agru must be present.
            return artikel.Grunddaten.agru_fhpt != agru.agru_fhpt;
        }

        /// <summary>
        /// The entry is named bkor_fhpt, and its old value comes from agru while the new value
        /// comes from the article. IstNumerisch is not set.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_fhpt",
                    AlterWert = agru.agru_fhpt,
                    NeuerWert = artikel.Grunddaten.agru_fhpt,
                    IstAgruFeld = true
                }
            };
        }
    }
}
