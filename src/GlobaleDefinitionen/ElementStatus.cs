namespace GlobaleDefinitionen
{
    /// <summary>
    /// State of an entity between loading and saving. The English and German names of one state
    /// share one value.
    /// </summary>
    public enum ElementStatus
    {
        Unveraendert = 0,
        Unchanged = Unveraendert,
        Neu = 1,
        Insert = Neu,
        Hinzugefuegt = Neu,
        Added = Neu,
        Geaendert = 2,
        Geloescht = 3,
        Aktiv = 4,
        Inaktiv = 5
    }
}
