/*
 * Detects whether attr_key_ofar differs between the article's attributes and the stored Attr
 * record. If it does, it builds a numeric Attribut change entry that is not an agru field, holding
 * the stored value as old and the article's as new.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyOfar : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // A null attribute record on either side is treated as no change.
            if (artikel.Attribute == null || attr == null)
                return false;

            // The result is true when exactly one side is null or when the values differ. For
            // example, null against 9 gives true, 9 against 1 gives true, and 9 against 9 gives
            // false.
            return
                artikel.Attribute.attr_key_ofar == null && attr.attr_key_ofar != null ||
                artikel.Attribute.attr_key_ofar != null && attr.attr_key_ofar == null ||
                (artikel.Attribute.attr_key_ofar != attr.attr_key_ofar);
        }

        /// <summary>
        /// Both records are read without a null test, so they must exist when this is called.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_key_ofar",
                    AlterWert = attr.attr_key_ofar,
                    NeuerWert = artikel.Attribute.attr_key_ofar,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
