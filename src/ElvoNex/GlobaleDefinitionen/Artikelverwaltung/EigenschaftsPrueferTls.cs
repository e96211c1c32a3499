/*
 * Reports a changed attr_tls as a numeric Attribut entry. The old value is read from the attr
 * record and the new value from the article's attribute set.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferTls : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // Missing attribute data on either side yields false, so no change is reported.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_tls != attr.attr_tls;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_tls",
                    AlterWert = attr.attr_tls,
                    NeuerWert = artikel.Attribute.attr_tls,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
