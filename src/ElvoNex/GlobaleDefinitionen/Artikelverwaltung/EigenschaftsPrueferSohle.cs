/*
 * Compares aaus_sohle of the article's Ausfuehrung with the aaus record and reports a difference
 * as a Bkor entry named bkor_sohle.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferSohle : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return artikel.Ausfuehrung.aaus_sohle != aaus.aaus_sohle;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // IstNumerisch stays at its default false and IstAgruFeld is false, so USatz writes
            // type letter C and flag 0.
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_sohle",
                    AlterWert = aaus.aaus_sohle,
                    NeuerWert = artikel.Ausfuehrung.aaus_sohle,
                    IstAgruFeld = false
                }
            };
        }
    }
}
