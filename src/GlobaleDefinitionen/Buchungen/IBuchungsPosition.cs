namespace GlobaleDefinitionen.Buchungen
{
    /// <summary>
    /// The booked quantity of one size position, with the key it belongs to.
    /// </summary>
    public interface IBuchungsPosition
    {
        byte PosRef { get; set; }
        decimal Menge { get; set; }
        int Key { get; set; }
    }
}
