/*
 * Tracks the nullable aaus_nos_aktiv flag of an article variant and reports a difference as a
 * numeric change to the Artikel part, taking the old value from aaus.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferNosAktiv : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // Null counts as false: null against false is no change, null against true is one. The
            // change record still carries the unnormalized values.
            Boolean alterWert = artikel.Ausfuehrung.aaus_nos_aktiv ?? false;
            Boolean neuerWert = aaus.aaus_nos_aktiv ?? false;
            return (alterWert != neuerWert);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Artikel = new USatz() { Feldname = "aaus_nos_aktiv", AlterWert = aaus.aaus_nos_aktiv, NeuerWert = artikel.Ausfuehrung.aaus_nos_aktiv, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
