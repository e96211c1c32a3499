/*
 * Compares the storage location in the variant record aaus with the one in the edited article and
 * describes a difference as a change to bkor_lagerplatz in the Bkor part. The two overrides and
 * the public Pruefe all route through the same private string overloads, so each path yields the
 * same record.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferLagerplatz : EigenschaftsPrueferBasis, IEigenschaftsPrueferWerteVergleich
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return _HatSichEigenschaftGeaendert(aaus.aaus_lagerplatz, artikel.Ausfuehrung.aaus_lagerplatz);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return _ErzeugeAenderungFuer(aaus.aaus_lagerplatz, artikel.Ausfuehrung.aaus_lagerplatz);
        }

        /// <summary>
        /// Returns null when both strings are equal, otherwise a new change record with the given
        /// values.
        /// </summary>
        public Aenderung Pruefe(String alterWert, String neuerWert)
        {
            if (!_HatSichEigenschaftGeaendert(alterWert, neuerWert))
            {
                return null;
            }

            return _ErzeugeAenderungFuer(alterWert, neuerWert);
        }

        private Boolean _HatSichEigenschaftGeaendert(String alterWert, String neuerWert)
        {
            // Case-sensitive value comparison of strings: null against an empty string counts as a
            // change, and so does "a" against "A".
            return (alterWert != neuerWert);
        }

        private Aenderung _ErzeugeAenderungFuer(String alterWert, String neuerWert)
        {
            return new Aenderung() { Bkor = new USatz() { Feldname = "bkor_lagerplatz", AlterWert = alterWert, NeuerWert = neuerWert, IstAgruFeld = false } };
        }
    }
}
