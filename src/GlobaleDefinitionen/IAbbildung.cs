namespace GlobaleDefinitionen
{
    /// <summary>
    /// Marks a mapped entity; lookups hand entities around under this type.
    /// </summary>
    public interface IAbbildung
    {
    }
}
