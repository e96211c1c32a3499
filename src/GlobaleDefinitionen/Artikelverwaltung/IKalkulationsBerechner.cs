namespace GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Converts between purchase price, markup (Kalkulation) and sales price for one
    /// KalkulationsBerechnungsart.
    /// </summary>
    public interface IKalkulationsBerechner
    {
        /// <summary>
        /// True if the markup is based on the net purchase price, false if on the gross one.
        /// </summary>
        bool IstNettoBerechnung { get; }

        decimal BerechneKalkulation(decimal ekNetto, decimal ekBrutto, decimal vkSoll);

        decimal BerechneVk(decimal ekNetto, decimal ekBrutto, decimal kalkulation);
    }
}
