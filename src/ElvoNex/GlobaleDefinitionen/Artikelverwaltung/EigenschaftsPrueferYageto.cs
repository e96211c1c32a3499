/*
 * Compares attr_yatego of the article's attribute set with the attr record and, on a difference,
 * creates an Attribut entry named attr_yatego, flagged numeric with IstAgruFeld false.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferYageto : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // If either side has no attribute set, no change is reported.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_yatego != attr.attr_yatego;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_yatego",
                    AlterWert = attr.attr_yatego,
                    NeuerWert = artikel.Attribute.attr_yatego,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
