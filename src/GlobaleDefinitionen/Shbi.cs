/*
 * Represents one image record with four key fields, a mandant, a rank, an image name and an editor
 * stamp. Each property writes its backing field through CheckPropertyChanged. The record ID is
 * built from the four key fields. IDataErrorInfo messages come from one static ShbiPruefung, and
 * the class defines no value equality of its own.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  public class Shbi : AbbildungBasis, System.ComponentModel.IDataErrorInfo
  {

    #region Felder
    private byte _shbi_bildnr;
    private byte _shbi_key_aaus;
    private int _shbi_key_agru;
    private short _shbi_key_shop;
    private byte _shbi_mandant;
    private byte _shbi_rang;
    private string _shbi_bildname;
    private short _shbi_editor;
    private DateTime _shbi_editdat;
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
    /// <summary>
    /// The ID is bildnr, key_aaus, key_agru and key_shop. Changing rang, bildname, mandant or the
    /// editor stamp does not change the ID.
    /// </summary>
    protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
    {
      return ErzeugeID("shbi_bildnr", shbi_bildnr, "shbi_key_aaus", shbi_key_aaus, "shbi_key_agru", shbi_key_agru, "shbi_key_shop", shbi_key_shop);
    }

    /// <summary>
    /// Alias for shbi_mandant; change notification uses the name "shbi_mandant".
    /// </summary>
    public byte Mandant
    {
      get { return this.shbi_mandant; }
      set { shbi_mandant = value; }
    }

    public byte shbi_bildnr{get{return _shbi_bildnr;}set{CheckPropertyChanged("shbi_bildnr",ref _shbi_bildnr, value);}}
    public byte shbi_key_aaus{get{return _shbi_key_aaus;}set{CheckPropertyChanged("shbi_key_aaus",ref _shbi_key_aaus, value);}}
    public int shbi_key_agru{get{return _shbi_key_agru;}set{CheckPropertyChanged("shbi_key_agru",ref _shbi_key_agru, value);}}
    public short shbi_key_shop{get{return _shbi_key_shop;}set{CheckPropertyChanged("shbi_key_shop",ref _shbi_key_shop, value);}}
    public byte shbi_mandant{get{return _shbi_mandant;}set{CheckPropertyChanged("shbi_mandant",ref _shbi_mandant, value);}}
    public byte shbi_rang { get { return _shbi_rang; } set { CheckPropertyChanged("shbi_rang", ref _shbi_rang, value); } }

    /// <summary>
    /// Carries a declared length of 250.
    /// </summary>
    [StringLaenge(250)]
    public string shbi_bildname{get{return _shbi_bildname;}set{CheckPropertyChanged("shbi_bildname",ref _shbi_bildname, value);}}
    public short shbi_editor{get{return _shbi_editor;}set{CheckPropertyChanged("shbi_editor",ref _shbi_editor, value);}}
    public DateTime shbi_editdat{get{return _shbi_editdat;}set{CheckPropertyChanged("shbi_editdat",ref _shbi_editdat, value);}}
    #region IDataErrorInfo Member
    /// <summary>
    /// A single validator instance shared by every Shbi.
    /// </summary>
    private static readonly IPruefung _Pruefung = new ShbiPruefung();

    public string Error
    {
      get
      {
        // An empty column name requests the object-level message, while the indexer passes the
        // column to check.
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
