namespace GlobaleDefinitionen
{
    /// <summary>
    /// Status of a transfer position. The code names no member.
    /// </summary>
    public enum StatusTransfer
    {
    }
}
