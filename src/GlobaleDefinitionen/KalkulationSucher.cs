/*
 * Picks the sales calculation row for a purchase price from Kalkulationen, using the gross or the
 * net price as KalkulationsBerechnungsArt selects. Rows are tried in four passes: supplier with
 * group, supplier without group, supplier 0 with group, then supplier 0 without group. In each
 * pass, the row with the lowest BisEk at or above the price wins. The filter properties must be
 * set before SucheVkKalkulationenFuer is called, and each call overwrites the intermediate fields.
 */
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class KalkulationSucher : IKalkulationSucher
    {
        VkKalkulation _Ergebnis;
        decimal _Kalkulation;
        decimal _Ek;

        public KalkulationsBerechnungsart KalkulationsBerechnungsArt { get; set; }
        public IList<VkKalkulation> Kalkulationen { get; set; }
        public string Warengruppe { get; set; }
        public int Lieferant { get; set; }

        public VkKalkulation SucheVkKalkulationenFuer(decimal ekBrutto, decimal ekNetto)
        {
            // This is computed before the empty check so that the default row also carries the
            // factor.
            _Kalkulation = _ErmittleKalkulationsBerechnungsartAus();
            if (Kalkulationen == null || !Kalkulationen.Any())
            {
                return _NeueKalkulationMitDefaultWerten();
            }

            if (_IstKalkulationsBerechnungsartBrutto())
            {
                _Ek = ekBrutto;
            }
            else
            {
                _Ek = ekNetto;
            }

            _Ergebnis = null;
            if (Warengruppe != null)
            {
                // Only Warengruppe.Left(1) is compared. For example, rows with BisEk 50 and 200
                // and a price of 120 yield the row with 200.
                _Ergebnis = Kalkulationen.OrderBy(x => x.BisEk).FirstOrDefault( x => x.BisEk >= _Ek && x.Lieferant == Lieferant && x.Warengruppe == Warengruppe.Left(1));
            }

            if (_Ergebnis == null)
            {
                _Ergebnis = Kalkulationen.OrderBy(x => x.BisEk).FirstOrDefault(x => x.BisEk >= _Ek && x.Lieferant == Lieferant && string.IsNullOrEmpty(x.Warengruppe));
            }

            if (_Ergebnis == null && Warengruppe != null)
            {
                _Ergebnis = Kalkulationen.OrderBy(x => x.BisEk).FirstOrDefault(x => x.BisEk >= _Ek && x.Lieferant == 0 && x.Warengruppe == Warengruppe.Left(1));
            }

            if (_Ergebnis == null)
            {
                _Ergebnis = Kalkulationen.OrderBy(x => x.BisEk).FirstOrDefault(x => x.BisEk >= _Ek && x.Lieferant == 0 && string.IsNullOrEmpty(x.Warengruppe));
            }

            // With no match, the default row has BisEk decimal.MaxValue and Multiplikator 0.
            return _Ergebnis ?? _NeueKalkulationMitDefaultWerten();
        }

        private VkKalkulation _NeueKalkulationMitDefaultWerten()
        {
            return new VkKalkulation
            {
                BisEk = decimal.MaxValue,
                Kalkulation = _Kalkulation,
                Multiplikator = 0,
                Zugabe = false
            };
        }

        private decimal _ErmittleKalkulationsBerechnungsartAus()
        {
            // The value is used only as Kalkulation of the default row; any value not listed gives
            // 0.
            switch (KalkulationsBerechnungsArt)
            {
                case KalkulationsBerechnungsart.ak_ek_brutto:
                case KalkulationsBerechnungsart.ak_ek_netto:
                    return 100;
                case KalkulationsBerechnungsart.ak_ek_brutto_kalk:
                case KalkulationsBerechnungsart.ak_ek_netto_kalk:
                    return 1;
                case KalkulationsBerechnungsart.vk_ek_brutto:
                case KalkulationsBerechnungsart.vk_ek_netto:
                    return 1;
                default:
                    return 0;
            }
        }

        private bool _IstKalkulationsBerechnungsartBrutto()
        {
            // Every other value, the netto types included, selects the net price.
            return
                (KalkulationsBerechnungsArt == KalkulationsBerechnungsart.ak_ek_brutto) ||
                (KalkulationsBerechnungsArt == KalkulationsBerechnungsart.ak_ek_brutto_kalk) ||
                (KalkulationsBerechnungsArt == KalkulationsBerechnungsart.vk_ek_brutto);
        }
    }
}
