namespace GlobaleDefinitionen
{
    /// <summary>
    /// Marks a parameter object of a service call.
    /// </summary>
    public interface IParameter
    {
    }
}
