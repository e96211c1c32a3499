/*
 * Detects whether attr_key_hoch differs between the edited article's attributes and the stored
 * Attr record. On a difference, it yields a numeric Attribut change entry that is not an agru
 * field, with the old value from the record and the new one from the article.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyHoch : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // If either attribute record is missing, the property is reported as unchanged.
            if (artikel.Attribute == null || attr == null)
                return false;

            // This is true when only one side is null or when the values differ. For example, 2
            // against null gives true, 2 against 2 gives false, and null against null gives false.
            return
                artikel.Attribute.attr_key_hoch == null && attr.attr_key_hoch != null ||
                artikel.Attribute.attr_key_hoch != null && attr.attr_key_hoch == null ||
                (artikel.Attribute.attr_key_hoch != attr.attr_key_hoch);
        }

        /// <summary>
        /// There is no null test, so both records must be set.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_key_hoch",
                    AlterWert = attr.attr_key_hoch,
                    NeuerWert = artikel.Attribute.attr_key_hoch,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
