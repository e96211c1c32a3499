/*
 * Detects whether the article's attr_farb_id differs from the stored Attr record. When it does, it
 * builds a change entry in the Attribut slot that holds the old and new values and is flagged as a
 * non-numeric field that is not an agru field.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferFarbId : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // If the attribute record is missing on either side, the property counts as unchanged,
            // so the comparison is never reached with a null.
            if (artikel.Attribute == null || attr == null)
                return false;

            return artikel.Attribute.attr_farb_id != attr.attr_farb_id;
        }

        /// <summary>
        /// Unlike the check above, this reads attr and artikel.Attribute without a null test, so
        /// both must be set when it runs.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_farb_id",
                    AlterWert = attr.attr_farb_id,
                    NeuerWert = artikel.Attribute.attr_farb_id,
                    IstAgruFeld = false,
                    IstNumerisch = false
                }
            };
        }
    }
}
