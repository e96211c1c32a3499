/*
 * Detects whether attr_geschlecht differs between the edited article's attributes and the stored
 * Attr record. On a difference, it yields a numeric Attribut change entry with the stored value as
 * old and the article's value as new.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferGeschlecht : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // A missing attribute record on either side counts as unchanged.
            if (artikel.Attribute == null || attr == null)
                return false;

            // The result is true when exactly one side is null or when the values differ. For
            // example, null against 1 gives true, 2 against 3 gives true, and 2 against 2 or null
            // against null gives false.
            return 
                artikel.Attribute.attr_geschlecht == null && attr.attr_geschlecht != null ||
                artikel.Attribute.attr_geschlecht != null && attr.attr_geschlecht == null ||
                (artikel.Attribute.attr_geschlecht != attr.attr_geschlecht);
        }

        /// <summary>
        /// The values are read without a null test on the records, so the check above must hold
        /// before this runs.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_geschlecht",
                    AlterWert = attr.attr_geschlecht,
                    NeuerWert = artikel.Attribute.attr_geschlecht,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
