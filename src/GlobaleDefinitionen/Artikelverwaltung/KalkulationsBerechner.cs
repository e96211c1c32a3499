namespace GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Markup arithmetic of one KalkulationsBerechnungsart. The *_brutto kinds work on the gross,
    /// the *_netto kinds on the net purchase price. The ak_ek_* kinds give the sales price in
    /// percent of the purchase price (100 = sales price equals purchase price), the *_kalk and vk_*
    /// kinds as a factor (1 = equal), the neutral values KalkulationSucher uses as its default.
    /// </summary>
    public class KalkulationsBerechner : IKalkulationsBerechner
    {
        private readonly decimal _Neutral;

        public KalkulationsBerechner(KalkulationsBerechnungsart kalkulationsart)
        {
            IstNettoBerechnung = kalkulationsart == KalkulationsBerechnungsart.ak_ek_netto ||
                                 kalkulationsart == KalkulationsBerechnungsart.ak_ek_netto_kalk ||
                                 kalkulationsart == KalkulationsBerechnungsart.vk_ek_netto;
            _Neutral = kalkulationsart == KalkulationsBerechnungsart.ak_ek_brutto ||
                       kalkulationsart == KalkulationsBerechnungsart.ak_ek_netto ? 100 : 1;
        }

        public bool IstNettoBerechnung { get; private set; }

        public decimal BerechneKalkulation(decimal ekNetto, decimal ekBrutto, decimal vkSoll)
        {
            var ek = IstNettoBerechnung ? ekNetto : ekBrutto;
            // Without a purchase price no markup can be derived.
            return ek == 0 ? 0 : vkSoll / ek * _Neutral;
        }

        public decimal BerechneVk(decimal ekNetto, decimal ekBrutto, decimal kalkulation)
        {
            var ek = IstNettoBerechnung ? ekNetto : ekBrutto;
            return ek * kalkulation / _Neutral;
        }
    }
}
