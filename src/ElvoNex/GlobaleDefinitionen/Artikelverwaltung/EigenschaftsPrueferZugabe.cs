/*
 * Checks whether attr_zugabe differs between the article's attribute set and the attr record, and
 * describes a difference as an Attribut entry flagged numeric.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferZugabe : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // A null attribute set on either side means the method reports nothing.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_zugabe != attr.attr_zugabe;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_zugabe",
                    AlterWert = attr.attr_zugabe,
                    NeuerWert = artikel.Attribute.attr_zugabe,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
