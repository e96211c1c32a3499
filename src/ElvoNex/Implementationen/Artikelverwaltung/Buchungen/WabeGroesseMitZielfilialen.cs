using System;
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;

namespace ElvoNex.Implementationen.Artikelverwaltung.Buchungen
{
  /// <summary>
  /// A size together with the branches it may be shipped to.
  /// </summary>
  public class WabeGroesseMitZielfilialen : IEquatable<WabeGroesseMitZielfilialen>
  {
    public string Groesse { get; set; }

    /// <summary>
    /// Liste der Filialen, an die ein Artikel mit der angegebenen Größe versendet
    /// werden darf.
    /// </summary>
    public IList<int> Zielfilialen { get; set; }

    public override string ToString()
    {
      // string.Join throws when Zielfilialen is null, so this needs the list to be set.
      return string.Format("Groesse {0}, Zielfilialen {1}", Groesse, string.Join(",", Zielfilialen));
    }

    public bool Equals(WabeGroesseMitZielfilialen other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }
      if (ReferenceEquals(this, other))
      {
        return true;
      }

      // Zielfilialen is compared through IstGleich on the current instance's list, so this side's
      // list must not be null.
      return string.Equals(Groesse, other.Groesse) && Zielfilialen.IstGleich(other.Zielfilialen);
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
      if (obj.GetType() != GetType())
      {
        return false;
      }
      return Equals((WabeGroesseMitZielfilialen)obj);
    }

    /// <summary>
    /// Hashes the list by content, independent of order and duplicates, so equal instances with
    /// distinct lists hash alike.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        return ((Groesse != null ? Groesse.GetHashCode() : 0) * 397) ^ Zielfilialen.InhaltsHashCode();
      }
    }
  }
}
