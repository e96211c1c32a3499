/*
 * Detects a changed attr_wwsident by comparing the article's attribute set with the attr record.
 * It describes the change as a non-numeric Attribut entry, so USatz writes type letter C.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferWwsIdent : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // A null attribute set on either side returns false here.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_wwsident != attr.attr_wwsident;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_wwsident",
                    AlterWert = attr.attr_wwsident,
                    NeuerWert = artikel.Attribute.attr_wwsident,
                    IstAgruFeld = false,
                    IstNumerisch = false
                }
            };
        }
    }
}
