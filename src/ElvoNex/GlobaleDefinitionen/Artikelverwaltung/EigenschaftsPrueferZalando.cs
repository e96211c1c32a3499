/*
 * Reports a change of attr_zalando as a numeric Attribut entry. The old value is taken from the
 * attr record and the new value from the article's attribute set.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferZalando : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_zalando != attr.attr_zalando;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // attr and artikel.Attribute are read unchecked here, so both must be non-null.
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_zalando",
                    AlterWert = attr.attr_zalando,
                    NeuerWert = artikel.Attribute.attr_zalando,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
