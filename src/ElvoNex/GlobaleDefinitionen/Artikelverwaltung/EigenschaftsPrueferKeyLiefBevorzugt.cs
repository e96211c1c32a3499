/*
 * Detects a changed agru_key_lief_bevorzugt between the article's Grunddaten and the stored Agru
 * record. It reports the change in the Artikel slot of Aenderung rather than in Bkor or Attribut.
 */
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyLiefBevorzugt : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // There is no null guard, so Grunddaten and agru must be present.
            return artikel.Grunddaten.agru_key_lief_bevorzugt != agru.agru_key_lief_bevorzugt;
        }

        /// <summary>
        /// The Feldname keeps the agru_ prefix, unlike the bkor_-named entries. The field is marked
        /// as both an agru field and numeric.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Artikel = new USatz()
                {
                    Feldname = "agru_key_lief_bevorzugt",
                    AlterWert = agru.agru_key_lief_bevorzugt,
                    NeuerWert = artikel.Grunddaten.agru_key_lief_bevorzugt,
                    IstAgruFeld = true,
                    IstNumerisch = true
                }
            };
        }
    }
}
