/*
 * Compares attr_zugabefaehig of the article's attribute set with the attr record. A difference
 * yields an Attribut entry flagged numeric and with IstAgruFeld false, rendered by USatz with N
 * and flag 0.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferZugabeFaehig : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // Either attribute set being null gives false.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_zugabefaehig != attr.attr_zugabefaehig;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_zugabefaehig",
                    AlterWert = attr.attr_zugabefaehig,
                    NeuerWert = artikel.Attribute.attr_zugabefaehig,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
