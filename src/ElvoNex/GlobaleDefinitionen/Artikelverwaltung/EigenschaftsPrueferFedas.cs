/*
 * Compares the agru_fedas value in the article's Grunddaten with the loaded Agru record. On a
 * difference, it describes the change as a Bkor entry marked as an agru field.
 */
using System.Transactions;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferFedas : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // There is no null guard here, so Grunddaten and agru must both be non-null.
            return artikel.Grunddaten.agru_fedas != agru.agru_fedas;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, global::GlobaleDefinitionen.Agru agru, global::GlobaleDefinitionen.Aaus aaus, Attr attr)
        {
            // The entry is named bkor_fedas even though both values come from agru_fedas. The old
            // value is taken from the record and the new one from the article.
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_fedas",
                    AlterWert = agru.agru_fedas,
                    NeuerWert = artikel.Grunddaten.agru_fedas,
                    IstAgruFeld = true
                }
            };
        }
    }
}
