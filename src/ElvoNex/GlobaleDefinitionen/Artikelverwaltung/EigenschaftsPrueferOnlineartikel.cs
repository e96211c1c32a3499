/*
 * Compares aaus_onlineartikel of the edited variant with the stored aaus record and, on a
 * difference, builds a numeric change for the Artikel part with aaus as the old value. Both
 * objects must be non-null here.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferOnlineartikel : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return (artikel.Ausfuehrung.aaus_onlineartikel != aaus.aaus_onlineartikel);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Artikel = new USatz() { Feldname = "aaus_onlineartikel", AlterWert = aaus.aaus_onlineartikel, NeuerWert = artikel.Ausfuehrung.aaus_onlineartikel, IstAgruFeld = false, IstNumerisch = true } };
        }
    }
}
