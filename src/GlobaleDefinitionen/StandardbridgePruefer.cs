using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Aufzählung die für die Ermittlung des Standardbridge Prüfers gedacht ist.
    /// Hier muss jeder vorhandene Prüfer aufgelistet sein, sonst wird er nicht gefunden.
    /// </summary>
    public enum StandardbridgePruefer
    {
        /// <summary>
        /// Numbering starts at 1, so default(StandardbridgePruefer) is 0 and matches no checker.
        /// According to the summary, a checker that is not listed here is not found.
        /// </summary>
        AbsatzPruefer = 1,
        ArtikelNrPruefer = 2,
        ErlebnisPruefer = 3,
        FarbenPruefer = 4,
        FormPruefer = 5,
        FutterPruefer = 6,
        GroessenPruefer = 7,
        HerstellerArtNrPruefer = 8,
        HerstellerPruefer = 9,
        MaterialPruefer = 10,
        ShoptextPruefer = 11,
        SaisonPruefer = 12,
        SohlePruefer = 13,
        WarengruppenPruefer = 14,
        WeitenPruefer = 15,
        EkBruttoPruefer = 16,
        VkSollPruefer = 17,
        FilialPruefer = 18
    }
}
