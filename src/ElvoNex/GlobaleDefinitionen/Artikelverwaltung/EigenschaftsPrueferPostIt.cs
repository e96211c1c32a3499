/*
 * Detects a change of the aaus_post_it date of a variant, counting a date that appears or vanishes
 * as a change, and records it in the Artikel part without a numeric flag.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferPostIt : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            DateTime? neuerWert = artikel.Ausfuehrung.aaus_post_it;
            DateTime? alterWert = aaus.aaus_post_it;

            // First clause: exactly one side has a value. Second: both have one and they differ.
            // Both null yields false, the same result as the lifted != on DateTime?.
            return (!neuerWert.HasValue != !alterWert.HasValue) ||
                (neuerWert.HasValue && (neuerWert.GetValueOrDefault() != alterWert.GetValueOrDefault()));
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Artikel = new USatz() { Feldname = "aaus_post_it", AlterWert = aaus.aaus_post_it, NeuerWert = artikel.Ausfuehrung.aaus_post_it, IstAgruFeld = false } };
        }
    }
}
