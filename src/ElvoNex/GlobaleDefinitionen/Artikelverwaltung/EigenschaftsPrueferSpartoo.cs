/*
 * Detects a change of attr_spartoo between the article's attribute set and the attr record. It
 * describes the change as a numeric Attribut entry holding the old value from attr and the new
 * value from the article.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferSpartoo : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // A null attribute set on either side counts as unchanged.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_spartoo != attr.attr_spartoo;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_spartoo",
                    AlterWert = attr.attr_spartoo,
                    NeuerWert = artikel.Attribute.attr_spartoo,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
