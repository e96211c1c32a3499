/*
 * Detects a changed attr_festpreis between the edited article and its stored Attr record. It
 * reports the difference as a numeric Attribut change entry that is not an agru field, holding the
 * old and new values.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferFestpreis : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // A null attribute record on either side is treated as no change, which also keeps the
            // comparison below from dereferencing null.
            if (artikel.Attribute == null || attr == null)
                return false;

            return artikel.Attribute.attr_festpreis != attr.attr_festpreis;
        }

        /// <summary>
        /// IstNumerisch is true here, unlike the text attributes. Both sides are read without a
        /// null test, so they must be present.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_festpreis",
                    AlterWert = attr.attr_festpreis,
                    NeuerWert = artikel.Attribute.attr_festpreis,
                    IstAgruFeld = false,
                    IstNumerisch = true
                }
            };
        }
    }
}
