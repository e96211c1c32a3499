/*
 * Compares the article's attr_prospekt with the value in the attr record and turns a difference
 * into an Aenderung. Its Attribut entry carries the old value from attr and the new value from the
 * article, flagged non-numeric and with IstAgruFeld false.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferProspekt : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // If the attribute set is missing on either side, no change is reported.
            if (artikel.Attribute == null || attr == null)
                return false;
            return artikel.Attribute.attr_prospekt != attr.attr_prospekt;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_prospekt",
                    AlterWert = attr.attr_prospekt,
                    NeuerWert = artikel.Attribute.attr_prospekt,
                    IstAgruFeld = false,
                    IstNumerisch = false
                }
            };
        }
    }
}
