/*
 * Checks attr_vland on the article's attribute set against the attr record and describes a
 * difference as a non-numeric Attribut entry. USatz therefore renders it with type letter C.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferVLand : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // If either attribute set is absent, the method returns false instead of comparing.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_vland != attr.attr_vland;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_vland",
                    AlterWert = attr.attr_vland,
                    NeuerWert = artikel.Attribute.attr_vland,
                    IstAgruFeld = false,
                    IstNumerisch = false
                }
            };
        }
    }
}
