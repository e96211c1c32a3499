namespace GlobaleDefinitionen
{
    /// <summary>
    /// Marks a size position of an assortment (Afsg). The code reaches no member through it.
    /// </summary>
    public interface IGroessenposition
    {
    }
}
