/*
 * Detects whether attr_wechselfussbett changed between the attr record and the article's attribute
 * set. It reports the change as an Attribut entry flagged numeric and with IstAgruFeld false.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferWechselfussbett : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_wechselfussbett != attr.attr_wechselfussbett;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // No null check here, so attr and artikel.Attribute must both be non-null when this is
            // called.
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_wechselfussbett",
                    AlterWert = attr.attr_wechselfussbett,
                    NeuerWert = artikel.Attribute.attr_wechselfussbett,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
