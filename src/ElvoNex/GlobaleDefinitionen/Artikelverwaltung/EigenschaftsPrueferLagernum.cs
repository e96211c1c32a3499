/*
 * Reports a change of aaus_lagernum between the stored variant record aaus and the edited
 * artikel.Ausfuehrung as a numeric change to the Artikel part. Neither method has a null guard, so
 * both objects must be set.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferLagernum : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return (artikel.Ausfuehrung.aaus_lagernum != aaus.aaus_lagernum);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Artikel = new USatz() { Feldname = "aaus_lagernum", AlterWert = aaus.aaus_lagernum, NeuerWert = artikel.Ausfuehrung.aaus_lagernum, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
