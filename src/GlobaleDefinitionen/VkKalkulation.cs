/*
 * Holds one sales-price calculation rule: the threshold BisEk, Kalkulation, Multiplikator,
 * Warengruppe, the Zugabe flag and the supplier number. HoleVkMond applies Multiplikator as a
 * percentage to a target price. Equality and hash run over all six values.
 */
using System;

namespace GlobaleDefinitionen
{
  public class VkKalkulation : IEquatable<VkKalkulation>
  {
    public decimal BisEk { get; set; }

    public decimal Kalkulation { get; set; }

    public decimal Multiplikator { get; set; }

    public string Warengruppe { get; set; }

    public bool Zugabe { get; set; }
    /// <summary>
    /// Nummer des Lieferanten
    /// </summary>
    public int Lieferant { get; set; }

    /// <summary>
    /// Takes Multiplikator percent of vkSoll and rounds to two decimals with the default
    /// midpoint-to-even rule. Examples: 49.99 at 80 gives 39.992, rounded to 39.99; 12.45 at 50
    /// gives 6.225, rounded to 6.22.
    /// </summary>
    public decimal HoleVkMond(decimal vkSoll)
    {
      decimal vkMond = (vkSoll * this.Multiplikator) / 100;
      return Math.Round(vkMond, 2);
    }

    public override string ToString()
    {
      return
        string.Format(
          "BisEk {0} Kalkulation {1} Multiplikator {2} Warengruppe {3} Zugabe {4} Lieferant {5}",
          BisEk,
          Kalkulation,
          Multiplikator,
          Warengruppe,
          Zugabe.ToString(),
          Lieferant.ToString());
    }

    #region Mitglieder von IEquatable<VkKalkulation>

    public bool Equals(VkKalkulation other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // Decimal == compares numerically, so 1.0 and 1.00 are equal, and their decimal hash codes
      // match as well.
      return BisEk == other.BisEk && Kalkulation == other.Kalkulation && Multiplikator == other.Multiplikator
             && string.Equals(Warengruppe, other.Warengruppe) && Zugabe.Equals(other.Zugabe) && Lieferant == other.Lieferant;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != GetType())
        return false;
      return Equals((VkKalkulation)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        var hashCode = BisEk.GetHashCode();
        hashCode = (hashCode * 397) ^ Kalkulation.GetHashCode();
        hashCode = (hashCode * 397) ^ Multiplikator.GetHashCode();
        hashCode = (hashCode * 397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ Zugabe.GetHashCode();
        hashCode = (hashCode * 397) ^ Lieferant;
        return hashCode;
      }
    }

    /// <summary>
    /// Null-aware through the static object.Equals.
    /// </summary>
    public static bool operator ==(VkKalkulation left, VkKalkulation right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(VkKalkulation left, VkKalkulation right)
    {
      return !Equals(left, right);
    }
    #endregion
  }
}
