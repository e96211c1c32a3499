namespace GlobaleDefinitionen
{
    /// <summary>
    /// Kind of a purchase order, stored as byte in bkop_art_edi. The code names no member.
    /// </summary>
    public enum AuftragArtEnum
    {
    }
}
