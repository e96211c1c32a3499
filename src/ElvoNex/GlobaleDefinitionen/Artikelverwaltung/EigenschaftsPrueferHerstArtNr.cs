/*
 * Detects whether attr_herst_artnr differs between the article's attributes and the stored Attr
 * record. If it does, it produces a non-numeric Attribut change entry that is not an agru field,
 * carrying the stored value as old and the article's as new.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferHerstArtNr : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // If either attribute record is null, the property is reported as unchanged.
            if (artikel.Attribute == null || attr == null)
                return false;

            return artikel.Attribute.attr_herst_artnr != attr.attr_herst_artnr;
        }

        /// <summary>
        /// This has no null check of its own, so it relies on both records being non-null.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_herst_artnr",
                    AlterWert = attr.attr_herst_artnr,
                    NeuerWert = artikel.Attribute.attr_herst_artnr,
                    IstAgruFeld = false,
                    IstNumerisch = false
                }
            };
        }
    }
}
