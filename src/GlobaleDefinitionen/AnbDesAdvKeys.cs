/*
 * Value key made of the two ints KeyDadk and KeyDadp; equality and hash both use exactly these
 * two.
 */
namespace GlobaleDefinitionen
{
  public class AnbDesAdvKeys
  {

    public override int GetHashCode()
    {
      unchecked
      {
        int hashCode = KeyDadk;
        hashCode = (hashCode * 397) ^ KeyDadp;
        return hashCode;
      }
    }

    public int KeyDadk { get; set; }

    public int KeyDadp { get; set; }

    /// <summary>
    /// Has no null check; it is only reached from Equals(object) after the null and type checks.
    /// </summary>
    protected bool Equals(AnbDesAdvKeys other)
    {
      return KeyDadk == other.KeyDadk && KeyDadp == other.KeyDadp;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((AnbDesAdvKeys)obj);
    }
  }

}
