/*
 * Decides whether attr_selviro_lieferantenanr differs between the article's attribute set and the
 * attr record, and counts a value present on one side only as a change. It then builds the
 * matching Attribut entry, with the old value from attr and the new value from the article.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Checks the attr_selviro_lieferantenanr attribute and reports it as a numeric field.
    /// </summary>
    public class EigenschaftsPrueferSelviroLieferantenAnr : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if (artikel.Attribute == null || attr == null)
                return false;

            // If exactly one side is null, this returns true at once. For example, an old null and
            // a set new value counts as a change, while two nulls fall through to the final
            // comparison.
            if ((artikel.Attribute.attr_selviro_lieferantenanr == null 
                && attr.attr_selviro_lieferantenanr != null)
                || (artikel.Attribute.attr_selviro_lieferantenanr != null 
                && attr.attr_selviro_lieferantenanr == null))
            {
                return true;
            }

            return artikel.Attribute.attr_selviro_lieferantenanr != attr.attr_selviro_lieferantenanr;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_selviro_lieferantenanr",
                    AlterWert = attr.attr_selviro_lieferantenanr,
                    NeuerWert = artikel.Attribute.attr_selviro_lieferantenanr,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
