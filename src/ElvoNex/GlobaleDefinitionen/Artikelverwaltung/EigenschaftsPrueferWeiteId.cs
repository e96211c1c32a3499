/*
 * Compares attr_weite_id between the attr record and the article's attribute set. A difference is
 * reported as a non-numeric Attribut entry, with old value from attr and new value from the
 * article.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferWeiteId : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // Missing attribute data on either side counts as unchanged.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_weite_id != attr.attr_weite_id;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_weite_id",
                    AlterWert = attr.attr_weite_id,
                    NeuerWert = artikel.Attribute.attr_weite_id,
                    IstAgruFeld = false,
                    IstNumerisch = false
                }
            };
        }
    }
}
