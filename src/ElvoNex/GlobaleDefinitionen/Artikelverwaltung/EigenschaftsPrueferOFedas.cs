using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Compares attr_ofedas between the edited article and the stored attribute record.
    /// </summary>
    public class EigenschaftsPrueferOFedas : EigenschaftsPrueferBasis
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

            return (artikel.Attribute.attr_ofedas != attr.attr_ofedas);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // Marked non-numeric, so the value is handled as text.
            return new Aenderung() { Attribut = new USatz() { Feldname = "attr_ofedas", AlterWert = attr.attr_ofedas, NeuerWert = artikel.Attribute.attr_ofedas, IstAgruFeld = false, IstNumerisch = false } };
        }
    }
}
