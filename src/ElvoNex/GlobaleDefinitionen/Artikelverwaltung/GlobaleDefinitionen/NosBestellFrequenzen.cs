namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.GlobaleDefinitionen
{
    /// <summary>
    /// Definiert die möglichen Bestellfrequenzen des NOS-Systems.
    /// </summary>
    public enum NosBestellFrequenzen
    {
        /// <summary>
        /// Für Artikel, die Täglich bestellt werden.
        /// </summary>
        Taeglich = 0,

        /// <summary>
        /// Für Artikel, die Wöchentlich bestellt werden.
        /// </summary>
        Woechentlich = 1,

        /// <summary>
        /// Für Artikel, die Monatlich bestellt werden.
        /// </summary>
        Monatlich = 2
    }
}
