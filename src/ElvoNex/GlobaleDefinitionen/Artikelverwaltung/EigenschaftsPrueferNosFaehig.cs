using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Compares attr_nos_faehig between the edited article and the stored attribute record.
    /// </summary>
    public class EigenschaftsPrueferNosFaehig : EigenschaftsPrueferBasis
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

            return (artikel.Attribute.attr_nos_faehig != attr.attr_nos_faehig);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // The stored value becomes the old value and the edited one the new value, flagged
            // numeric.
            return new Aenderung() { Attribut = new USatz() { Feldname = "attr_nos_faehig", AlterWert = attr.attr_nos_faehig, NeuerWert = artikel.Attribute.attr_nos_faehig, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
