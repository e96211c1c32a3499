namespace GlobaleDefinitionen
{
    /// <summary>
    /// The values of nose_artikel_startvorgang.
    /// </summary>
    public enum NosStartvorgang
    {
        VorgangEndeNichtVerwenden = 0,
        MitBestelldaten = 1,
        OhneBestelldaten = 2
    }
}
