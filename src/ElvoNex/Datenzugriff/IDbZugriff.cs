namespace ElvoNex.Datenzugriff
{
    /// <summary>
    /// Database access that the server hands to the classes it initialises.
    /// </summary>
    public interface IDbZugriff
    {
    }
}
