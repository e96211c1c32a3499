using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace Implementationen
{
  /// <summary>
  /// One minimum and maximum quantity per branch (KeyFili) and PosRef.
  /// </summary>
  public class ArtikelInfoNosMengen : IEquatable<ArtikelInfoNosMengen>
  {
    [DataMember()]
    public Int32 KeyFili { get; set; }

    [DataMember()]
    public Byte PosRef { get; set; }

    [DataMember()]
    public decimal MinMenge { get; set; }

    [DataMember()]
    public decimal MaxMenge { get; set; }

    #region IEquatable

    /// <summary>
    /// Decimals compare by value, so 5 and 5.00 count as equal here.
    /// </summary>
    public bool Equals(ArtikelInfoNosMengen other)
    {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return KeyFili == other.KeyFili 
        && PosRef == other.PosRef 
        && MinMenge == other.MinMenge 
        && MaxMenge == other.MaxMenge;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((ArtikelInfoNosMengen) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Decimal hash codes match for 5 and 5.00, so this stays consistent with Equals.
        var hashCode = KeyFili;
        hashCode = (hashCode*397) ^ PosRef.GetHashCode();
        hashCode = (hashCode*397) ^ MinMenge.GetHashCode();
        hashCode = (hashCode*397) ^ MaxMenge.GetHashCode();
        return hashCode;
      }
    }

    #endregion
  }

  public class ArtikelNosInfo : IEquatable<ArtikelNosInfo>
  {
    [DataMember()]
    public int KeyAgru { get; set; }

    [DataMember()]
    public Byte KeyAaus { get; set; }

    [DataMember()]
    public int KeyLief { get; set; }

    [DataMember()]
    public List<ArtikelInfoNosMengen> Mengen { get; set; }

    [DataMember()]
    public bool OhneStartVorgang { get; set; }

    /// <summary>
    /// Prüft ob die Eingabe gültige, für die Erstellung einer Nosvorgabe festgelegten Werte enthält.
    /// </summary>
    /// <returns>
    /// True wenn die Eingaben ungültig sind.
    /// </returns>
    public bool IstDieInfoUngueltig()
    {
      // Validation stops at the first failure: missing keys, then a missing or empty quantity
      // list.
      if (IstArtikelOderLieferantUngueltig())
        return true;

      if (Mengen == null || Mengen.Count == 0)
        return true;

      // A list that contains any entry with PosRef 0 is always invalid; otherwise it is invalid
      // only if some entry has KeyFili 0. Example: PosRef 1 with KeyFili 12 is valid, PosRef 1
      // with KeyFili 0 is not.
      if (!Mengen.Any(nosMenge => nosMenge.PosRef == 0))
      {
        // Der notwendige Wert für den Eintrag in die Datenbank ist nicht angegeben.
        return Mengen.Any(nosMenge => nosMenge.KeyFili == 0);
      }

      return true;
    }

    /// <summary>
    /// Zero is treated as "not set" for each of the three keys.
    /// </summary>
    public bool IstArtikelOderLieferantUngueltig()
    {
      if (KeyAgru == 0)
        return true;

      if (KeyAaus == 0)
        return true;

      if (KeyLief == 0)
        return true;

      return false;
    }

    #region IEquatable

    public bool Equals(ArtikelNosInfo other)
    {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;

      // The quantity lists are compared as sets through Contains, so order and duplicates do not
      // matter; a missing list equals only another missing list. OhneStartVorgang is not
      // compared.
      return KeyAgru == other.KeyAgru
        && KeyAaus == other.KeyAaus
        && KeyLief == other.KeyLief
        && (Mengen == null || other.Mengen == null
          ? Mengen == other.Mengen
          : Mengen.All(other.Mengen.Contains) && other.Mengen.All(Mengen.Contains));
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((ArtikelNosInfo) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        var hashCode = KeyAgru;
        hashCode = (hashCode*397) ^ KeyAaus.GetHashCode();
        hashCode = (hashCode*397) ^ KeyLief;
        // The list contributes an order- and duplicate-independent hash of its contents, as Equals compares them as sets.
        hashCode = (hashCode*397) ^ Mengen.InhaltsHashCode();
        return hashCode;
      }
    }

    #endregion
  }
}
