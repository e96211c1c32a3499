/*
 * Bundles one Shag record with a list of Shbi image records for serialization as a data contract.
 * The object has no ID of its own, and its identity members return empty strings. Equality
 * compares the Shag by value and the list with the list object's own Equals. Mandant is not
 * serialized but takes part in Equals and GetHashCode.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class ShopDaten : AbbildungBasis, IEquatable<ShopDaten>
  {
    #region Felder
    private Shag _Artikel;
    private IList<Shbi> _Bilder;
    #endregion

    #region Properties

    /// <summary>
    /// With EmitDefaultValue false, a null Artikel or Bilder is left out of the serialized output.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public Shag Artikel
    {
      get
      {
        return _Artikel;
      }
      set
      {
        _Artikel = value;
      }
    }

    [DataMember(EmitDefaultValue = false)]
    public IList<Shbi> Bilder
    {
      get
      {
        return _Bilder;
      }
      set
      {
       // Stores the given list reference as is, without copying it and without change
       // notification.
       _Bilder = value;
      }
    }
    #endregion
    protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
    {
      // Returns null rather than throwing when an ID is requested.
      return null;

    }

    #region AbbildungBasis Members

    /// <summary>
    /// Kennzeichen des Objeketes
    /// </summary>
    [IgnoreDataMember]
    public override IComparable Kennzeichen
    {
      get
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Schlüssel des Objekten
    /// </summary>
    [IgnoreDataMember]
    public override object Schluessel
    {
      get
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Bezeichnung des Objektes
    /// </summary>
    [IgnoreDataMember]
    public override string Bezeichnung
    {
      get
      {
        return string.Empty;
      }
    }
    #endregion

    [IgnoreDataMember]
    public byte Mandant { get; set; }

    #region Equals 

    public bool Equals(ShopDaten other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // Bilder goes through object.Equals, which uses the list type's Equals. For List<T> that is
      // reference identity, so two separately built lists with the same images are not equal.
      return Equals(_Artikel, other._Artikel) && Equals(_Bilder, other._Bilder) && Mandant == other.Mandant;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != this.GetType())
        return false;
      return Equals((ShopDaten)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hashCode = (_Artikel != null ? _Artikel.GetHashCode() : 0);
        // Hashing the list with its own GetHashCode keeps the hash consistent with the list
        // comparison in Equals.
        hashCode = (hashCode * 397) ^ (_Bilder != null ? _Bilder.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(ShopDaten left, ShopDaten right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(ShopDaten left, ShopDaten right)
    {
      return !Equals(left, right);
    }
    #endregion
  }
}
