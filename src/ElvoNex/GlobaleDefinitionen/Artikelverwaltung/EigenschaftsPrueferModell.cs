/*
 * Compares agru_libez of the edited base data with the stored agru record; a difference is written
 * to the Bkor part under the name bkor_libez, marked as a base-data field without a numeric flag.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferModell : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return (artikel.Grunddaten.agru_libez != agru.agru_libez);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Bkor = new USatz() { Feldname = "bkor_libez", AlterWert = agru.agru_libez, NeuerWert = artikel.Grunddaten.agru_libez, IstAgruFeld = true } };
        }
    }
}
