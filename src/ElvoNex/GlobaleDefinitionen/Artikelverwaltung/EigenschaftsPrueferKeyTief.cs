/*
 * Reports whether attr_key_tief changed between the stored attribute set attr and
 * artikel.Attribute, and creates an Attribut change with attr as old and artikel.Attribute as new
 * value. Absent attribute sets on either side are treated as unchanged.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyTief : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if ((artikel.Attribute == null) || (attr == null))
            {
                //  Hier gehen wir in der jetzigen Umsetzung von einer fehlenden Änderung aus, wenn eines der beiden Attribute nicht gesetzt ist.
                return false;
            }

            // One-sided null means the value was added or removed, so this already counts as a
            // change without comparing values.
            if (((artikel.Attribute.attr_key_tief == null) && (attr.attr_key_tief != null)) || ((artikel.Attribute.attr_key_tief != null) && (attr.attr_key_tief == null)))
            {
                return true;
            }

            if ((artikel.Attribute.attr_key_tief != null) && (attr.attr_key_tief != null))
            {
                // Both set: the result is the plain inequality of the two values.
                return (artikel.Attribute.attr_key_tief != attr.attr_key_tief);
            }

            // Null on both sides leaves nothing to report.
            return false;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Attribut = new USatz() { Feldname = "attr_key_tief", AlterWert = attr.attr_key_tief, NeuerWert = artikel.Attribute.attr_key_tief, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
