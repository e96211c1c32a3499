/*
 * Compares aaus_weite of the article's Ausfuehrung with the aaus record and reports a difference
 * as a Bkor entry named bkor_weite.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferWeite : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return artikel.Ausfuehrung.aaus_weite != aaus.aaus_weite;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // IstNumerisch keeps its default false and IstAgruFeld is false, giving type C and
            // flag 0 in USatz.
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_weite",
                    AlterWert = aaus.aaus_weite,
                    NeuerWert = artikel.Ausfuehrung.aaus_weite,
                    IstAgruFeld = false
                }
            };
        }
    }
}
