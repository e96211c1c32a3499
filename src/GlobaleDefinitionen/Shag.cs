/*
 * Represents one record with two key fields, a mandant, an image count, a shop list, a memo and an
 * editor stamp. Every property writes its backing field through CheckPropertyChanged. Equality and
 * hash run directly over all eight backing fields, while the record ID uses only the two key
 * fields. Validation for IDataErrorInfo is delegated to one static ShagPruefung shared by all
 * instances.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  public class Shag : AbbildungBasis, IEquatable<Shag>, System.ComponentModel.IDataErrorInfo
  {
    #region Felder
    /// <summary>
    /// Equals and GetHashCode read these fields directly rather than through the properties.
    /// </summary>
    private byte _shag_key_aaus;
    private int _shag_key_agru;
    private byte _shag_mandant;
    private byte _shag_bild_count;
    private string _shag_shop_list;
    private string _shag_memo;
    private short _shag_editor;
    private DateTime _shag_editdat;
    #endregion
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

    #region Equals 

    /// <summary>
    /// Compares all eight fields, editor and edit date included. Two records with the same keys but
    /// different edit stamps are therefore unequal, even though their IDs match.
    /// </summary>
    public bool Equals(Shag other)
    {
       if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      return _shag_key_aaus == other._shag_key_aaus &&
             _shag_key_agru == other._shag_key_agru &&
             _shag_mandant == other._shag_mandant &&
             _shag_bild_count == other._shag_bild_count &&
             string.Equals(_shag_shop_list, other._shag_shop_list) &&
             string.Equals(_shag_memo, other._shag_memo) &&
             _shag_editor == other._shag_editor &&
             _shag_editdat.Equals(other._shag_editdat);
    }

    public override bool Equals(object obj)
    {
     
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      // Exact type match, so a subclass instance is never equal to a Shag.
      if (obj.GetType() != GetType())
        return false;
      return Equals((Shag) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // A byte hashes to its own value. Example: key_aaus 3 and key_agru 5 give 3*397 = 1191,
        // and 1191 ^ 5 = 1186.
        int hashCode = _shag_key_aaus.GetHashCode();
        hashCode = (hashCode*397) ^ _shag_key_agru;
        hashCode = (hashCode*397) ^ _shag_mandant.GetHashCode();
        hashCode = (hashCode*397) ^ _shag_bild_count.GetHashCode();
        hashCode = (hashCode*397) ^ (_shag_shop_list != null ? _shag_shop_list.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ (_shag_memo != null ? _shag_memo.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ _shag_editor.GetHashCode();
        hashCode = (hashCode*397) ^ _shag_editdat.GetHashCode();
        return hashCode;
      }
    }

    /// <summary>
    /// Null-aware through the static object.Equals; two null operands are equal.
    /// </summary>
    public static bool operator ==(Shag left, Shag right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(Shag left, Shag right)
    {
      return !Equals(left, right);
    }
    #endregion

    protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
    {
      // The ID consists of shag_key_aaus and shag_key_agru only; mandant and the other fields are
      // not part of it.
      return ErzeugeID("shag_key_aaus", shag_key_aaus, "shag_key_agru", shag_key_agru);
    }

    /// <summary>
    /// Alias for shag_mandant; the setter goes through that property, so the change is reported
    /// under the name "shag_mandant".
    /// </summary>
    public byte Mandant
    {
      get { return this.shag_mandant; }
      set { shag_mandant = value; }
    }

    public byte shag_key_aaus { get { return _shag_key_aaus; }set { CheckPropertyChanged("shag_key_aaus", ref _shag_key_aaus, value); } }
    public int shag_key_agru { get { return _shag_key_agru; }set { CheckPropertyChanged("shag_key_agru", ref _shag_key_agru, value); } }
    public byte shag_mandant { get { return _shag_mandant; }set { CheckPropertyChanged("shag_mandant", ref _shag_mandant, value); } }
    public byte shag_bild_count { get { return _shag_bild_count; }set { CheckPropertyChanged("shag_bild_count", ref _shag_bild_count, value); } }
    
    /// <summary>
    /// Carries a declared length of 250; shag_memo has no such attribute.
    /// </summary>
    [StringLaenge(250)]
    public string shag_shop_list { get { return _shag_shop_list; }set { CheckPropertyChanged("shag_shop_list", ref _shag_shop_list, value); } }
    public string shag_memo { get { return _shag_memo; }set { CheckPropertyChanged("shag_memo", ref _shag_memo, value); } }
    public short shag_editor{get{return _shag_editor;}set{CheckPropertyChanged("shag_editor",ref _shag_editor,value);}}
    public DateTime shag_editdat{get{return _shag_editdat;}set{CheckPropertyChanged("shag_editdat",ref _shag_editdat, value);}}

    #region IDataErrorInfo Member
    /// <summary>
    /// A single validator instance, shared by every Shag and handed this on each check.
    /// </summary>
    private static readonly IPruefung _Pruefung = new ShagPruefung();

    public string Error
    {
      get
      {
        // An empty column name requests the object-level message; the indexer below passes the
        // requested column name instead.
        return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
      }
    }

    public string this[string columnName]
    {
      get
      {
        return ErmittleFehlermeldung(columnName, _Pruefung, this);
      }
    }
#endregion
  }
  }
