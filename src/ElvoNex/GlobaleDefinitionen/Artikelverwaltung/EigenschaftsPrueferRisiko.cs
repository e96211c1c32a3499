/*
 * Detects a changed agru_risiko by comparing the article's Grunddaten with the agru record, and
 * reports it under the field name bkor_risiko in the Bkor slot of the Aenderung.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferRisiko : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // No null guard here, so artikel.Grunddaten and agru must both be set or this throws.
            return artikel.Grunddaten.agru_risiko != agru.agru_risiko;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_risiko",
                    AlterWert = agru.agru_risiko,
                    NeuerWert = artikel.Grunddaten.agru_risiko,
                    IstAgruFeld = true
                }
            };
        }
    }
}
