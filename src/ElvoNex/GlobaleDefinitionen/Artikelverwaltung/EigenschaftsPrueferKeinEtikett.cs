/*
 * Detects a changed attr_kein_etikett between the edited article's attributes and the stored Attr
 * record. It produces a numeric Attribut change entry that is not an agru field and holds the old
 * and new values.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeinEtikett : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // A null attribute record on either side is treated as no change, so the comparison
            // never sees null.
            if (artikel.Attribute == null || attr == null)
                return false;

            return artikel.Attribute.attr_kein_etikett != attr.attr_kein_etikett;
        }

        /// <summary>
        /// This reads attr and artikel.Attribute without its own null test. IstNumerisch is true
        /// for this field.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_kein_etikett",
                    AlterWert = attr.attr_kein_etikett,
                    NeuerWert = artikel.Attribute.attr_kein_etikett,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
