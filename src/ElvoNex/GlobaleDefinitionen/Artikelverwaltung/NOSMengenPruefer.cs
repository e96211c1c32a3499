namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
  public class NosMengenPruefer : INosMengenPruefer
  {
    /// <summary>
    /// Prüft, ob min..max und max..min steht
    /// </summary>
    /// <param name="minBest">Min-Menge</param>
    /// <param name="maxBest">Max-Menge</param>
    /// <returns></returns>
    public bool PassenMinUndMaxNichtZusammen(decimal? minBest, decimal? maxBest)
    {
      // Both values at zero means no limit is set. One null and one zero is not covered here and
      // is reported as not matching below.
      if (minBest == 0 && maxBest == 0)
      {
        return false;
      }
      if (!minBest.HasValue)
      {
        minBest = 0;
      }
      if (!maxBest.HasValue)
      {
        maxBest = 0;
      }
      // Negative values or a minimum not below the maximum are reported as not matching; a missing
      // value counts as 0.
      if (minBest < 0 || maxBest < 0 || minBest >= maxBest)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Liefert die Summe aus wert2 und wert1
    /// </summary>
    /// <param name="wert1">Wert1 ist größer 0 oder Warenwert in Auftragswährung</param>
    /// <param name="wert2">Addierter Warenwert > 0</param>
    /// <returns>Die Summe oder 0, wenn wert2 nicht gesetzt ist</returns>
    public decimal? LiefereWertGroesser0(decimal wert1, decimal? wert2)
    {
      // The lifted addition gives null when wert2 is null, and this becomes 0, not wert1.
      var defaultValue = wert2 + wert1;
      return defaultValue ?? 0;
    }
  }
}
