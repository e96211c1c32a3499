namespace GlobaleDefinitionen
{
    /// <summary>
    /// Processes that the grid screen can show as rows; parsed from their names, so the names count.
    /// </summary>
    public enum VorgangAuswahl
    {
        OffeneDispo,
        Abverkauf,
        Wareneingang,
        Wareneinsatz,
        Belegung,
        Umsatz,
        Bestand,
        Leihgabe,
        Korrekturbuchung,
        MaximaleBestellmenge,
        Mindestbestand,
        Preise,
        Reklamationen,
        Inventurverkauf,
        Ausbuchung
    }
}
