/*
 * Describes one position of such a change: a position reference, a size text, an original value
 * and a new gross purchase value, and compares instances by all four fields. Equals(object)
 * rejects subclasses through the exact type check. The operators go through object.Equals, so two
 * nulls compare equal and one null compares unequal.
 */
namespace ElvoNex.GlobaleDefinitionen
{
  using System;

  public class EkBruttoAenderungPosition : IEquatable<EkBruttoAenderungPosition>
  {
    public byte PosRef { get; set; }

    public string Groesse { get; set; }

    public decimal Originalwert { get; set; }

    public decimal EkBrutto { get; set; }

    public override string ToString()
    {
      return string.Format("PosRef {0}, Groesse {1}, Originalwert {2}, EkBrutto {3}", this.PosRef, this.Groesse, this.Originalwert, this.EkBrutto);
    }

    public bool Equals(EkBruttoAenderungPosition other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }

      if (ReferenceEquals(this, other))
      {
        return true;
      }

      return this.PosRef == other.PosRef && string.Equals(this.Groesse, other.Groesse) && this.Originalwert == other.Originalwert && this.EkBrutto == other.EkBrutto;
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

      return this.Equals((EkBruttoAenderungPosition)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Each step multiplies by 397 and XORs in the next field; unchecked lets the product wrap
        // instead of throwing on overflow.
        var hashCode = this.PosRef.GetHashCode();
        // A null Groesse contributes 0, matching string.Equals, which treats two nulls as equal.
        hashCode = (hashCode * 397) ^ (this.Groesse != null ? this.Groesse.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ this.Originalwert.GetHashCode();
        hashCode = (hashCode * 397) ^ this.EkBrutto.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(EkBruttoAenderungPosition left, EkBruttoAenderungPosition right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(EkBruttoAenderungPosition left, EkBruttoAenderungPosition right)
    {
      return !Equals(left, right);
    }
  }
}
