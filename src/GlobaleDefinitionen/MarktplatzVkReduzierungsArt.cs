namespace GlobaleDefinitionen
{
    /// <summary>
    /// How a marketplace campaign reduces the sales price. The code names no member.
    /// </summary>
    public enum MarktplatzVkReduzierungsArt
    {
    }
}
