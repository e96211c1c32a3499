/*
 * Compares agru_key_lief in the article's Grunddaten with the loaded Agru record. A difference
 * becomes a Bkor entry named bkor_key_lief that is flagged as an agru field and as numeric.
 */
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyLief : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // Grunddaten and agru are dereferenced without a guard, so both must be non-null.
            return artikel.Grunddaten.agru_key_lief != agru.agru_key_lief;
        }

        /// <summary>
        /// The old value comes from the Agru record and the new value from the article's
        /// Grunddaten.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_key_lief",
                    AlterWert = agru.agru_key_lief,
                    NeuerWert = artikel.Grunddaten.agru_key_lief,
                    IstAgruFeld = true,
                    IstNumerisch = true
                }
            };
        }
    }
}
