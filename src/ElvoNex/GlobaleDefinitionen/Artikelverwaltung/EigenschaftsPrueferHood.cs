/*
 * Detects a changed attr_hood between the edited article's attributes and the stored Attr record.
 * It reports the difference as a numeric Attribut change entry that is not an agru field.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferHood : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // A missing attribute record on either side means no change is reported, and the
            // comparison is skipped.
            if (artikel.Attribute == null || attr == null)
                return false;

            return artikel.Attribute.attr_hood != attr.attr_hood;
        }

        /// <summary>
        /// Both attr and artikel.Attribute are read directly, so they must be non-null when this is
        /// called.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_hood",
                    AlterWert = attr.attr_hood,
                    NeuerWert = artikel.Attribute.attr_hood,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
