/*
 * Compares attr_tamaris of the article's attribute set with the attr record and, when the two
 * differ, produces an Attribut entry flagged numeric with IstAgruFeld false.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferTamaris : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_tamaris != attr.attr_tamaris;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // attr and artikel.Attribute are dereferenced without a check, so both must be
            // non-null here.
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_tamaris",
                    AlterWert = attr.attr_tamaris,
                    NeuerWert = artikel.Attribute.attr_tamaris,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
