/*
 * Decides whether the memo text of the article's base data differs from the stored agru record and
 * records a difference under agru_memo as a base-data field in the Artikel part.
 */
using System;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Memos sind eine ganze Eigenschaft des Artikels, sind also komplett von eigenschaft.führen abhängig!
    /// </summary>
    public class EigenschaftsPrueferMemo : EigenschaftsPrueferBasis
    {
        protected override Boolean _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // Null is read as an empty string, so null against "" is no change, while the record
            // below still carries the raw, possibly null values.
            String oldText = artikel.Grunddaten.agru_memo ?? String.Empty;
            String newText = agru.agru_memo ?? String.Empty;
            return (oldText != newText);
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return new Aenderung() { Artikel = new USatz() { Feldname = "agru_memo", AlterWert = agru.agru_memo, NeuerWert = artikel.Grunddaten.agru_memo, IstAgruFeld = true } };
        }
    }
}
