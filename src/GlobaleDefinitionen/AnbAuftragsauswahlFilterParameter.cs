/*
 * Holds the criteria for one order-selection filter: supplier, group and season keys, an optional
 * branch, document and order numbers, a date range, model, status, three display flags and a GTIN.
 * Each property is marked as a data member for serialization. Equals compares every property, and
 * GetHashCode combines the same properties, so two filters with identical values hash alike and
 * can serve as one dictionary or cache key. The properties are mutable, so a filter must not
 * change while it is stored as a key.
 */
using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
  public class AnbAuftragsauswahlFilterParameter : IEquatable<AnbAuftragsauswahlFilterParameter>
  {
    [DataMember]
    public int KeyLief { get; set; }

    [DataMember]
    public int KeyAgru { get; set; }

    [DataMember]
    public int KeySaison { get; set; }

    [DataMember]
    public int KeyDisposaison { get; set; }

    /// <summary>
    /// Optional branch key; the lifted == in Equals treats two nulls as equal and null against any
    /// value as unequal.
    /// </summary>
    [DataMember]
    public int? KeyFili { get; set; }

    [DataMember]
    public string Belegnummer { get; set; }

    [DataMember]
    public string Bestellnummer { get; set; }

    /// <summary>
    /// Nullable&lt;DateTime&gt;.Equals in Equals makes two unset dates equal, and an unset date
    /// never equals a set one.
    /// </summary>
    [DataMember]
    public DateTime? LieferterminVon { get; set; }
    [DataMember]
    public DateTime? LieferterminBis { get; set; }
    [DataMember]
    public DateTime? Wareneingang { get; set; }

    [DataMember]
    public string Modell { get; set; }

    /// <summary>
    /// Nullable status; a filter without a status differs from one with any status value.
    /// </summary>
    [DataMember]
    public StatusTexte? Status { get; set; }

    [DataMember]
    public bool AlleArtikelAnzeigen { get; set; }

    [DataMember]
    public bool NurOffeneDesAdvAnzeigen { get; set; }

    [DataMember]
    public bool NurStatusUngeprueft { get; set; }

    [DataMember]
    public string Gtin { get; set; }

    /// <summary>
    /// Gibt an ob zwei Objekte gleich sind.
    /// </summary>
    /// <param name="other">
    /// Das andere Objekt.
    /// </param>
    /// <returns>
    /// true wenn sie gleich sind
    /// </returns>
    public bool Equals(AnbAuftragsauswahlFilterParameter other)
    {
      // Comparing against null always yields false, never an exception.
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // Gtin is part of equality. Two filters that differ only in Gtin are not equal.
      return KeyLief == other.KeyLief && KeyAgru == other.KeyAgru && KeySaison == other.KeySaison
             && KeyDisposaison == other.KeyDisposaison && KeyFili == other.KeyFili
             && string.Equals(Belegnummer, other.Belegnummer) && string.Equals(Bestellnummer, other.Bestellnummer)
             && LieferterminVon.Equals(other.LieferterminVon) && LieferterminBis.Equals(other.LieferterminBis)
             && Wareneingang.Equals(other.Wareneingang) && string.Equals(Modell, other.Modell) && Status == other.Status
             && AlleArtikelAnzeigen.Equals(other.AlleArtikelAnzeigen) && NurOffeneDesAdvAnzeigen.Equals(other.NurOffeneDesAdvAnzeigen)
             && NurStatusUngeprueft.Equals(other.NurStatusUngeprueft) && string.Equals(Gtin, other.Gtin);
        
    }
    /// <summary>
    /// Gibt an ob zwei Objekte gleich sind.
    /// </summary>
    /// <param name="obj">
    /// Das andere Objekt.
    /// </param>
    /// <returns>
    /// true wenn sie gleich sind
    /// </returns>
    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      // Requires the exact same runtime type, so a derived instance never equals a base instance
      // and the comparison stays symmetric.
      if (obj.GetType() != this.GetType())
        return false;
      // The cast cannot fail after the type check; the typed overload does the field comparison.
      return Equals((AnbAuftragsauswahlFilterParameter)obj);
    }

    public override int GetHashCode()
    {
      // Overflow from the repeated multiplication wraps instead of throwing, even in a checked
      // build.
      unchecked
      {
        // The hash uses the same members as Equals, Gtin included. Null strings and
        // nullables contribute 0.
        int hashCode = KeyLief;
        // Each step multiplies by 397 and XORs in the next member. Example: KeyLief 1 and KeyAgru
        // 2 give 397 ^ 2 = 399.
        hashCode = (hashCode * 397) ^ KeyAgru;
        hashCode = (hashCode * 397) ^ KeySaison;
        hashCode = (hashCode * 397) ^ KeyDisposaison;
        hashCode = (hashCode * 397) ^ KeyFili.GetHashCode();
        hashCode = (hashCode * 397) ^ (Belegnummer != null ? Belegnummer.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (Bestellnummer != null ? Bestellnummer.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ LieferterminVon.GetHashCode();
        hashCode = (hashCode * 397) ^ LieferterminBis.GetHashCode();
        hashCode = (hashCode * 397) ^ Wareneingang.GetHashCode();
        hashCode = (hashCode * 397) ^ (Modell != null ? Modell.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ Status.GetHashCode();
        hashCode = (hashCode * 397) ^ AlleArtikelAnzeigen.GetHashCode();
        hashCode = (hashCode * 397) ^ NurOffeneDesAdvAnzeigen.GetHashCode();
        hashCode = (hashCode * 397) ^ NurStatusUngeprueft.GetHashCode();
        hashCode = (hashCode * 397) ^ (Gtin != null ? Gtin.GetHashCode() : 0);
        return hashCode;
      }
    }

    /// <summary>
    /// The static object.Equals returns true for two nulls and false for exactly one null, then
    /// calls the Equals(object) override. Neither operand is dereferenced directly.
    /// </summary>
    public static bool operator ==(AnbAuftragsauswahlFilterParameter left, AnbAuftragsauswahlFilterParameter right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(AnbAuftragsauswahlFilterParameter left, AnbAuftragsauswahlFilterParameter right)
    {
      return ! Equals(left, right);
    }

  }
}
