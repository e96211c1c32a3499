/*
 * Compares attr_key_stkz of the edited article attributes with the stored attr record and, on a
 * difference, describes it as a numeric change to the Attribut part. If either attribute set is
 * absent, the check reports no change before any field is read.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyStkz : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if ((artikel.Attribute == null) || (attr == null))
            {
                //  Hier gehen wir in der jetzigen Umsetzung von einer fehlenden Änderung aus, wenn eines der beiden Attribute nicht gesetzt ist.
                return false;
            }

            // A value that appears or vanishes is a change: old null against new value, or old
            // value against new null, returns true.
            if (((artikel.Attribute.attr_key_stkz == null) && (attr.attr_key_stkz != null)) || ((artikel.Attribute.attr_key_stkz != null) && (attr.attr_key_stkz == null)))
            {
                return true;
            }

            if ((artikel.Attribute.attr_key_stkz != null) && (attr.attr_key_stkz != null))
            {
                // Only reached when both sides hold a value.
                return (artikel.Attribute.attr_key_stkz != attr.attr_key_stkz);
            }

            // Remaining case is null on both sides, which counts as unchanged.
            return false;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Attribut = new USatz() { Feldname = "attr_key_stkz", AlterWert = attr.attr_key_stkz, NeuerWert = artikel.Attribute.attr_key_stkz, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
