/*
 * Detects a change of agru_trademark between the article's Grunddaten and the agru record. It
 * reports the change as a Bkor entry named bkor_trademark, which stays non-numeric by default.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferTrademark : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // Grunddaten and agru are used without a null check.
            return artikel.Grunddaten.agru_trademark != agru.agru_trademark;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_trademark",
                    AlterWert = agru.agru_trademark,
                    NeuerWert = artikel.Grunddaten.agru_trademark,
                    IstAgruFeld = true
                }
            };
        }
    }
}
