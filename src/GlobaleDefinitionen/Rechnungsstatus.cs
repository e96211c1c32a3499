namespace GlobaleDefinitionen
{
    /// <summary>
    /// Status of an invoice and its positions. The code names no member.
    /// </summary>
    public enum Rechnungsstatus
    {
    }
}
