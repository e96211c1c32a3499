/*
 * Compares attr_key_okat between the edited article's attributes and the stored Attr record. On a
 * difference, it yields a numeric Attribut change entry that is not an agru field, with the old
 * and new values.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyOkat : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // If either attribute record is null, the property is reported as unchanged.
            if (artikel.Attribute == null || attr == null)
                return false;

            // This is true when one side is null and the other is not, or when the values are
            // unequal. For example, null against 4 gives true, 4 against 6 gives true, and null
            // against null gives false.
            return
                artikel.Attribute.attr_key_okat == null && attr.attr_key_okat != null ||
                artikel.Attribute.attr_key_okat != null && attr.attr_key_okat == null ||
                (artikel.Attribute.attr_key_okat != attr.attr_key_okat);
        }

        /// <summary>
        /// There is no null check of its own, so attr and artikel.Attribute must both be set.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_key_okat",
                    AlterWert = attr.attr_key_okat,
                    NeuerWert = artikel.Attribute.attr_key_okat,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
