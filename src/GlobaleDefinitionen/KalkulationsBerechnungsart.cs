namespace GlobaleDefinitionen
{
    /// <summary>
    /// How the sales price is calculated from the purchase price; the names are the database codes.
    /// </summary>
    public enum KalkulationsBerechnungsart
    {
        ak_ek_brutto,
        ak_ek_netto,
        ak_ek_brutto_kalk,
        ak_ek_netto_kalk,
        vk_ek_brutto,
        vk_ek_netto
    }
}
