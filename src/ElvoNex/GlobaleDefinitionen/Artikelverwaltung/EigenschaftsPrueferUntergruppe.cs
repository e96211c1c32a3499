/*
 * Compares agru_funt of the article's Grunddaten against the agru record and describes a
 * difference as a Bkor entry named bkor_funt.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferUntergruppe : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return artikel.Grunddaten.agru_funt != agru.agru_funt;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // IstNumerisch is not set and defaults to false, so the entry is rendered as type C
            // with IstAgruFeld flag 1.
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_funt",
                    AlterWert = agru.agru_funt,
                    NeuerWert = artikel.Grunddaten.agru_funt,
                    IstAgruFeld = true
                }
            };
        }
    }
}
