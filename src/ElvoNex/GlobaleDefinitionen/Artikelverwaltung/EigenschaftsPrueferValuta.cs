/*
 * Compares agru_valuta of the article's Grunddaten with the agru record. Unlike the Bkor-based
 * checks, it fills the Artikel slot of the Aenderung and keeps the field name agru_valuta.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferValuta : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return artikel.Grunddaten.agru_valuta != agru.agru_valuta;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // Flagged numeric and IstAgruFeld true, so USatz writes N and flag 1.
            return new Aenderung()
            {
                Artikel = new USatz()
                {
                    Feldname = "agru_valuta",
                    AlterWert = agru.agru_valuta,
                    NeuerWert = artikel.Grunddaten.agru_valuta,
                    IstAgruFeld = true,
                    IstNumerisch = true
                }
            };
        }
    }
}
