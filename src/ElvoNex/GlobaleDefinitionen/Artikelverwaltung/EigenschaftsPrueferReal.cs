/*
 * Reports a change of attr_real between the article's attribute set and the attr record as an
 * Attribut entry flagged numeric, so USatz writes the type letter N for it.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferReal : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_real != attr.attr_real;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // attr and artikel.Attribute are read here without a null check, so both must be
            // non-null when this runs.
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_real",
                    AlterWert = attr.attr_real,
                    NeuerWert = artikel.Attribute.attr_real,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
