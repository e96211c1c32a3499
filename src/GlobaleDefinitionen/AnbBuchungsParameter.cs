/*
 * Carries a booking request made of two booking lists, several flags and a key, and compares
 * instances by value over all of these. Lists are compared through IstGleich, while the hash uses
 * only their counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Buchungen;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class AnbBuchungsParameter : IEquatable<AnbBuchungsParameter>
  {

    [DataMember]
    public IList<BuchungWareneingang> WeBuchungen { get; set; }

    [DataMember]
    public IList<BuchungDispoMinus> DispoMinusBuchungen { get; set; }

    /// <summary>
    /// Das letzte Lieferdatum der Ware soll in die Erweiterte Saison geschrieben werden.
    /// </summary>
    [DataMember]
    public bool SaisonFortSchreiben { get; set; }

    [DataMember]
    public bool VerteilungDurchfuehren { get; set; }

    [DataMember]
    public int KeyVert { get; set; }

    [DataMember]
    public bool DruckeEtikett { get; set; }

    /// <summary>
    /// Reads Count on both lists, so WeBuchungen and DispoMinusBuchungen must be set before
    /// calling; DruckeEtikett is not printed.
    /// </summary>
    public override string ToString()
    {
      return string.Format("WeBuchungen {0}, DispoMinusBuchungen {1}, SaisonFortSchreiben {2}, VerteilungDurchfuehren {3}, KeyVert {4}", WeBuchungen.Count, DispoMinusBuchungen.Count, SaisonFortSchreiben, VerteilungDurchfuehren, KeyVert);
    }

    #region IEquatable
    public bool Equals(AnbBuchungsParameter other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // Every member takes part: both lists through IstGleich, and the three flags and KeyVert
      // directly.
      return WeBuchungen.IstGleich(other.WeBuchungen) && DispoMinusBuchungen.IstGleich(other.DispoMinusBuchungen) && SaisonFortSchreiben.Equals(other.SaisonFortSchreiben) 
        && VerteilungDurchfuehren.Equals(other.VerteilungDurchfuehren) && KeyVert == other.KeyVert && DruckeEtikett.Equals(other.DruckeEtikett);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      // The exact type test means an instance of a derived class never equals a base instance.
      if (obj.GetType() != GetType())
        return false;
      return Equals((AnbBuchungsParameter)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Hashes list counts, not references, so lists that IstGleich treats as equal hash alike.
        var hashCode = (WeBuchungen != null ? WeBuchungen.Count : 0);
        // Multiplying by 397 before each XOR spreads the members, and unchecked lets the product
        // wrap instead of throwing; for example counts 2 and 1 give 2*397 ^ 1 = 795.
        hashCode = (hashCode * 397) ^ (DispoMinusBuchungen != null ? DispoMinusBuchungen.Count : 0);
        hashCode = (hashCode * 397) ^ SaisonFortSchreiben.GetHashCode();
        hashCode = (hashCode * 397) ^ VerteilungDurchfuehren.GetHashCode();
        hashCode = (hashCode * 397) ^ KeyVert;
        hashCode = (hashCode * 397) ^ DruckeEtikett.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(AnbBuchungsParameter left, AnbBuchungsParameter right)
    {
      // Static object.Equals handles null on either side and otherwise calls the override, so two
      // nulls compare equal.
      return Equals(left, right);
    }

    public static bool operator !=(AnbBuchungsParameter left, AnbBuchungsParameter right)
    {
      return !Equals(left, right);
    }
    #endregion
  }
}
