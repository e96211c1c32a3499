/*
 * Checks the attr_key_wass attribute of an article for a change against the stored attr record and
 * builds a numeric Attribut change record for it. The check returns false as soon as either
 * attribute set is missing, so field access only happens when both exist.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyWass : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if ((artikel.Attribute == null) || (attr == null))
            {
                //  Hier gehen wir in der jetzigen Umsetzung von einer fehlenden Änderung aus, wenn eines der beiden Attribute nicht gesetzt ist.
                return false;
            }

            // Mixed null state is a change, e.g. stored value set and edited value cleared to null
            // returns true.
            if (((artikel.Attribute.attr_key_wass == null) && (attr.attr_key_wass != null)) || ((artikel.Attribute.attr_key_wass != null) && (attr.attr_key_wass == null)))
            {
                return true;
            }

            if ((artikel.Attribute.attr_key_wass != null) && (attr.attr_key_wass != null))
            {
                // Both hold a value, so only their inequality decides.
                return (artikel.Attribute.attr_key_wass != attr.attr_key_wass);
            }

            // Null on both sides is no change.
            return false;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Attribut = new USatz() { Feldname = "attr_key_wass", AlterWert = attr.attr_key_wass, NeuerWert = artikel.Attribute.attr_key_wass, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
