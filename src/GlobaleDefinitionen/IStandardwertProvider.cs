namespace GlobaleDefinitionen
{
    /// <summary>
    /// Marks an entity that can be filled with default values (Rvwp). The code reaches no member
    /// through it.
    /// </summary>
    public interface IStandardwertProvider
    {
    }
}
