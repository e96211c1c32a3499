/*
 * Compares aaus_matr of the edited variant data with the stored aaus record and reports a
 * difference in the Bkor part under the name bkor_matr. There is no null guard, so
 * artikel.Ausfuehrung and aaus must be set.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferMatr : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return (artikel.Ausfuehrung.aaus_matr != aaus.aaus_matr);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Bkor = new USatz() { Feldname = "bkor_matr", AlterWert = aaus.aaus_matr, NeuerWert = artikel.Ausfuehrung.aaus_matr, IstAgruFeld = false } };
        }
    }
}
