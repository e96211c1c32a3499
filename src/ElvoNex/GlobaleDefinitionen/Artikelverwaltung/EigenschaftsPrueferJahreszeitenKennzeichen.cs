/*
 * Compares agru_jzkz in the article's Grunddaten with the loaded Agru record. A difference yields
 * a Bkor entry named bkor_jzkz that is flagged both as an agru field and as numeric.
 */
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferJahreszeitenKennzeichen : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // There is no null guard, so Grunddaten and agru must be present.
            return artikel.Grunddaten.agru_jzkz != agru.agru_jzkz;
        }

        /// <summary>
        /// Unlike the other Bkor entries built from agru values, this one sets IstNumerisch to
        /// true.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_jzkz",
                    AlterWert = agru.agru_jzkz,
                    NeuerWert = artikel.Grunddaten.agru_jzkz,
                    IstAgruFeld = true,
                    IstNumerisch = true
                }
            };
        }
    }
}
