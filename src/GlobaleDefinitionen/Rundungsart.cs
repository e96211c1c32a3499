namespace GlobaleDefinitionen
{
    /// <summary>
    /// Rounding of corrected prices to the smallest coin value, handed on to the price correction.
    /// </summary>
    public enum Rundungsart
    {
        Kaufmaennisch,
        Aufrunden,
        Abrunden
    }
}
