/*
 * Detects whether attr_katalog_bez differs between the article's attributes and the stored Attr
 * record. If it does, it builds a non-numeric Attribut change entry that is not an agru field,
 * with the old value from the record and the new one from the article.
 */
using System;
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferKatalogBez : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // When either attribute record is null, the property counts as unchanged.
            if (artikel.Attribute == null || attr == null)
                return false;

            return artikel.Attribute.attr_katalog_bez != attr.attr_katalog_bez;
        }

        /// <summary>
        /// Nothing is null-checked here, so both attribute records must exist.
        /// </summary>
        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            return new Aenderung()
            {
                Attribut = new USatz()
                {
                    Feldname = "attr_katalog_bez",
                    AlterWert = attr.attr_katalog_bez,
                    NeuerWert = artikel.Attribute.attr_katalog_bez,
                    IstAgruFeld = false,
                    IstNumerisch = false
                }
            };
        }
    }
}
