namespace GlobaleDefinitionen
{
    /// <summary>
    /// Status filter of the order selection. The code names no member.
    /// </summary>
    public enum StatusTexte
    {
    }
}
