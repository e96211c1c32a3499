/*
 * Checks whether attr_schuhe_de differs between the article's attribute set and the attr record. A
 * difference becomes a numeric Attribut entry, with the old value taken from attr and the new one
 * from the article.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferSchuheDe : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // If either attribute set is null, the method reports no change.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_schuhe_de != attr.attr_schuhe_de;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_schuhe_de",
                    AlterWert = attr.attr_schuhe_de,
                    NeuerWert = artikel.Attribute.attr_schuhe_de,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
