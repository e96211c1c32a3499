/*
 * Checks attr_weite_bez of the article's attribute set against the attr record. A difference
 * becomes a non-numeric Attribut entry, which USatz writes with type letter C.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferWeiteBez : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // If either attribute set is null, the result is false, so no change is produced.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_weite_bez != attr.attr_weite_bez;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_weite_bez",
                    AlterWert = attr.attr_weite_bez,
                    NeuerWert = artikel.Attribute.attr_weite_bez,
                    IstAgruFeld = false,
                    IstNumerisch = false
                }
            };
        }
    }
}
