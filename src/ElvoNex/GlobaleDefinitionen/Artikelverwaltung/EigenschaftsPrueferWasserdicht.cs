/*
 * Compares attr_wasserdicht of the article's attribute set with the attr record and, on a
 * difference, returns a numeric Attribut entry with the old value from attr and the new value from
 * the article.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferWasserdicht : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // A null attribute set on either side means no change.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_wasserdicht != attr.attr_wasserdicht;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_wasserdicht",
                    AlterWert = attr.attr_wasserdicht,
                    NeuerWert = artikel.Attribute.attr_wasserdicht,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
