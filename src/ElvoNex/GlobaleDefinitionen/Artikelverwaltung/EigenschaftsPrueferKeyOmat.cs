/*
 * Detects whether the attr_key_omat attribute differs between the edited article data and the
 * stored attribute set attr, and builds the matching change record. A missing attribute set on
 * either side counts as no change. The record takes the old value from attr and the new value from
 * artikel.Attribute.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyOmat : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if ((artikel.Attribute == null) || (attr == null))
            {
                //  Hier gehen wir in der jetzigen Umsetzung von einer fehlenden Änderung aus, wenn eines der beiden Attribute nicht gesetzt ist.
                return false;
            }

            // Exactly one side null counts as a change: stored null and edited value set returns
            // true, and so does the reverse.
            if (((artikel.Attribute.attr_key_omat == null) && (attr.attr_key_omat != null)) || ((artikel.Attribute.attr_key_omat != null) && (attr.attr_key_omat == null)))
            {
                return true;
            }

            // From here on both values are either set or both null; only the set case needs a
            // value comparison.
            if ((artikel.Attribute.attr_key_omat != null) && (attr.attr_key_omat != null))
            {
                return (artikel.Attribute.attr_key_omat != attr.attr_key_omat);
            }

            // Both null: nothing changed.
            return false;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Attribut = new USatz() { Feldname = "attr_key_omat", AlterWert = attr.attr_key_omat, NeuerWert = artikel.Attribute.attr_key_omat, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
