namespace GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Turns a calculated sales price into a price that can be charged: rounded to the smallest
    /// coin value and moved onto the price points.
    /// </summary>
    public interface IPreisKorrekturBerechner
    {
        decimal BerechneDenPreis(decimal preis);
    }
}
