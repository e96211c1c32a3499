namespace GlobaleDefinitionen
{
    /// <summary>
    /// Prozent chains a discount onto what is left, Additiv adds it. RabattWandler names the same
    /// two kinds Aufschlag and Summieren.
    /// </summary>
    public enum RabattSummierungsArt
    {
        Prozent = 0,
        Additiv = 1,
        Aufschlag = Prozent,
        Summieren = Additiv
    }
}
