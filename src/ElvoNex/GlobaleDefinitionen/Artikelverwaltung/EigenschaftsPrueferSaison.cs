/*
 * Compares agru_key_saison of the article's Grunddaten with the agru record and, on a difference,
 * emits a Bkor entry named bkor_key_saison_agru.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferSaison : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return artikel.Grunddaten.agru_key_saison != agru.agru_key_saison;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // The entry is flagged numeric and IstAgruFeld is true, so USatz renders the type
            // letter N and the trailing flag 1.
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_key_saison_agru",
                    AlterWert = agru.agru_key_saison,
                    NeuerWert = artikel.Grunddaten.agru_key_saison,
                    IstAgruFeld = true,
                    IstNumerisch = true
                }
            };
        }
    }
}
