/*
 * Holds a change of gross purchase values as a display text plus a list of per-position entries,
 * and gives it value equality. Two instances are equal when their texts match and each list
 * contains every entry of the other, so order and duplicate counts do not matter. The hash uses
 * only the text so that such unordered matches still hash alike.
 */
namespace ElvoNex.GlobaleDefinitionen
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  public class EkBruttoAenderung : IEquatable<EkBruttoAenderung>
  {
    public string Anzeigetext { get; set; }

    public IList<EkBruttoAenderungPosition> Positionen { get; set; }

    public override string ToString()
    {
      return string.Format("Anzeigetext {0}", this.Anzeigetext);
    }

    public bool Equals(EkBruttoAenderung other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }

      if (ReferenceEquals(this, other))
      {
        return true;
      }

      // Example: lists [A, A, B] and [B, A] count as equal, because each element of one list is
      // found somewhere in the other.
      return string.Equals(this.Anzeigetext, other.Anzeigetext) && this.Positionen.All(other.Positionen.Contains) && other.Positionen.All(this.Positionen.Contains);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
      {
        return false;
      }

      if (ReferenceEquals(this, obj))
      {
        return true;
      }

      if (obj.GetType() != this.GetType())
      {
        return false;
      }

      return this.Equals((EkBruttoAenderung)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        return (this.Anzeigetext != null ? this.Anzeigetext.GetHashCode() : 0) * 397;
      }
    }

    public static bool operator ==(EkBruttoAenderung left, EkBruttoAenderung right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(EkBruttoAenderung left, EkBruttoAenderung right)
    {
      return !Equals(left, right);
    }
  }
}
