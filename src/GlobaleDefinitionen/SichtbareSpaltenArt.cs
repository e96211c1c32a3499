namespace GlobaleDefinitionen
{
    /// <summary>
    /// Which columns the article and grid services load. The code names no member.
    /// </summary>
    public enum SichtbareSpaltenArt
    {
    }
}
