/*
 * Detects a change of agru_warengrp between the article's Grunddaten and the agru record. One
 * change fills two slots, Bkor as bkor_warengrp and Bpag as bpag_warengrp.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class EigenschaftsPrueferWarengruppe : EigenschaftsPrueferBasis
    {
        protected override bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            return artikel.Grunddaten.agru_warengrp != agru.agru_warengrp;
        }

        protected override Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr)
        {
            // Both entries receive the same old and new value and are non-numeric by default, so
            // their Inhalt strings differ only in the field name.
            return new Aenderung()
            {
                Bkor = new USatz()
                {
                    Feldname = "bkor_warengrp",
                    AlterWert = agru.agru_warengrp,
                    NeuerWert = artikel.Grunddaten.agru_warengrp,
                    IstAgruFeld = true
                },
                Bpag = new USatz()
                {
                    Feldname = "bpag_warengrp",
                    AlterWert = agru.agru_warengrp,
                    NeuerWert = artikel.Grunddaten.agru_warengrp,
                    IstAgruFeld = true
                }
            };
        }
    }
}
