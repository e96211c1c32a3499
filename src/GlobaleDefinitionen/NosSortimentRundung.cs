namespace GlobaleDefinitionen
{
    /// <summary>
    /// Same mapping as NosVpeRundung, for the assortment flags.
    /// </summary>
    public enum NosSortimentRundung
    {
        Abrunden = 0,
        Aufrunden = 1,
        Aufgerundet = Aufrunden,
        Immer_aufgerundet = 2
    }
}
