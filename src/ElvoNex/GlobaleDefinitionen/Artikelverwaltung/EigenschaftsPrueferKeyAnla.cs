/*
 * Detects whether attr_key_anla differs between the article's attributes and the stored Attr
 * record. If it does, it yields a numeric Attribut change entry that is not an agru field, with
 * the stored value as old and the article's as new.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKeyAnla : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // A missing attribute record on either side counts as unchanged.
            if (artikel.Attribute == null || attr == null)
                return false;

            // The result is true when only one side is null or when the values differ. For
            // example, null against 5 gives true, 5 against 5 gives false, and null against null
            // gives false.
            return
                artikel.Attribute.attr_key_anla == null && attr.attr_key_anla != null ||
                artikel.Attribute.attr_key_anla != null && attr.attr_key_anla == null ||
                (artikel.Attribute.attr_key_anla != attr.attr_key_anla);
        }

        /// <summary>
        /// Both records are read without a null test, so the guard in the check must have passed.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_key_anla",
                    AlterWert = attr.attr_key_anla,
                    NeuerWert = artikel.Attribute.attr_key_anla,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
