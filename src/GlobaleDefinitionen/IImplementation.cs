namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the service contracts of the entity T.
    /// </summary>
    public interface IImplementation<T>
    {
    }
}
