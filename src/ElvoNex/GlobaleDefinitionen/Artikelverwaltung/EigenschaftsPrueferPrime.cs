using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Compares attr_prime between the edited article and the stored attribute record.
    /// </summary>
    public class EigenschaftsPrueferPrime : EigenschaftsPrueferBasis
    {
        /// <summary>
        /// A missing attribute record on either side means no change, so the builder never reads a
        /// null record.
        /// </summary>
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            if ((artikel.Attribute == null) || (attr == null))
            {
                //  Hier gehen wir in der jetzigen Umsetzung von einer fehlenden Änderung aus, wenn eines der beiden Attribute nicht gesetzt ist.
                return false;
            }

            return (artikel.Attribute.attr_prime != attr.attr_prime);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // The stored value becomes the old value and the edited one the new value, flagged
            // numeric.
            return new Aenderung() { Attribut = new USatz() { Feldname = "attr_prime", AlterWert = attr.attr_prime, NeuerWert = artikel.Attribute.attr_prime, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
