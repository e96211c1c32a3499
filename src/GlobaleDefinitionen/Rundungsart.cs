namespace GlobaleDefinitionen
{
    /// <summary>
    /// Rounding of corrected prices, handed on to the price correction. The code names no member.
    /// </summary>
    public enum Rundungsart
    {
    }
}
