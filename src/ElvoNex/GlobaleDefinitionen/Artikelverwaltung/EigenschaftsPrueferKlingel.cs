using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Compares attr_klingel between the edited article and the stored attribute record.
    /// </summary>
    public class EigenschaftsPrueferKlingel : EigenschaftsPrueferBasis
    {
        /// <summary>
        /// Both attribute records must exist; otherwise no change is reported and no record is
        /// built.
        /// </summary>
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if ((artikel.Attribute == null) || (attr == null))
            {
                //  Hier gehen wir in der jetzigen Umsetzung von einer fehlenden Änderung aus, wenn eines der beiden Attribute nicht gesetzt ist.
                return false;
            }

            return (artikel.Attribute.attr_klingel != attr.attr_klingel);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // The stored value becomes the old value and the edited one the new value, flagged
            // numeric.
            return new Aenderung() { Attribut = new USatz() { Feldname = "attr_klingel", AlterWert = attr.attr_klingel, NeuerWert = artikel.Attribute.attr_klingel, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
