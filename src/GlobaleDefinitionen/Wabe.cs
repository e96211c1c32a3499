/*
 * Record object for the wabe_ column values, with value equality and validation hooks. Each setter
 * goes through CheckPropertyChanged with its column name, Mandant forwards to wabe_mandant, and
 * one shared WabePruefung supplies error texts through IDataErrorInfo. Base-class identity comes
 * from the pcname and referenz pair, while Equals and GetHashCode compare almost every field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  public class Wabe : AbbildungBasis, IEquatable<Wabe>, IAbbildung, IDataErrorInfo
  {
    #region IAbbildung implementation
    /// <summary>
    /// Kennzeichen, Schluessel and Bezeichnung return string.Empty for every instance, so they
    /// cannot tell two records apart; _ErmittleID supplies the key instead.
    /// </summary>
    [IgnoreDataMember]
    public override IComparable Kennzeichen
    {
      get { return string.Empty; }
    }

    [IgnoreDataMember]
    public override object Schluessel
    {
      get { return string.Empty; }
    }
    [IgnoreDataMember]
    public override string Bezeichnung
    {
      get { return string.Empty; }
    }

    public override string ToString()
    {
      // Leaves out pcname, mandant, buchung_ok, key_pers and bkor_nummer; nullable values that are
      // unset print as empty text.
      return string.Format("Buchungsdatum {0}, Referenz {1}, KeyFiliVon {2}, KeyFiliAn {3}, KeyAgru {4}, KeyAaus {5}, PosRef {6}, Menge {7}, BebwNr {8}, Status {9}",
        wabe_budat, wabe_referenz, wabe_von_key_fili, wabe_an_key_fili, wabe_key_agru, _wabe_key_aaus, wabe_pos_ref, wabe_menge, wabe_bebw_nummer, Status);
    }

    public bool Equals(Wabe other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // Compares fourteen fields and leaves out _wabe_bkor_nummer, so records that differ only
      // there are equal; strings compare ordinally, and nullable fields match when both are null.
      return string.Equals(_wabe_pcname, other._wabe_pcname) && string.Equals(_wabe_referenz, other._wabe_referenz)
        && _wabe_mandant == other._wabe_mandant && _wabe_von_key_fili == other._wabe_von_key_fili && _wabe_an_key_fili == other._wabe_an_key_fili &&
        _wabe_key_agru == other._wabe_key_agru && _wabe_key_aaus == other._wabe_key_aaus && _wabe_pos_ref == other._wabe_pos_ref &&
        _wabe_menge == other._wabe_menge && _wabe_budat.Equals(other._wabe_budat) && _wabe_status == other._wabe_status &&
        _wabe_buchung_ok.Equals(other._wabe_buchung_ok) && _wabe_key_pers == other._wabe_key_pers && _wabe_bebw_nummer == other._wabe_bebw_nummer;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) 
        return false;
      if (ReferenceEquals(this, obj)) 
        return true;
      // The exact type test means a subclass instance never equals a Wabe.
      if (obj.GetType() != GetType())
        return false;
      return Equals((Wabe) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Hashes the same fields as Equals, so equal records hash alike, and unset nullables add
        // 0; because every field can change, a record must not be modified while it is a key in a
        // hashed collection.
        var hashCode = (_wabe_pcname != null ? _wabe_pcname.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ (_wabe_referenz != null ? _wabe_referenz.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ _wabe_mandant.GetHashCode();
        hashCode = (hashCode*397) ^ _wabe_von_key_fili;
        hashCode = (hashCode*397) ^ _wabe_an_key_fili;
        hashCode = (hashCode*397) ^ _wabe_key_agru.GetHashCode();
        hashCode = (hashCode*397) ^ _wabe_key_aaus.GetHashCode();
        hashCode = (hashCode*397) ^ _wabe_pos_ref.GetHashCode();
        hashCode = (hashCode*397) ^ _wabe_menge.GetHashCode();
        hashCode = (hashCode*397) ^ _wabe_budat.GetHashCode();
        hashCode = (hashCode*397) ^ _wabe_status.GetHashCode();
        hashCode = (hashCode*397) ^ _wabe_buchung_ok.GetHashCode();
        hashCode = (hashCode*397) ^ _wabe_key_pers.GetHashCode();
        hashCode = (hashCode*397) ^ _wabe_bebw_nummer.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(Wabe left, Wabe right)
    {
      // Static object.Equals treats two nulls as equal and otherwise calls the override above.
      return Equals(left, right);
    }

    public static bool operator !=(Wabe left, Wabe right)
    {
      return !Equals(left, right);
    }

    protected override Dictionary<string, object> _ErmittleID()
    {
      // The base-class ID holds only the pcname and referenz values, passed as name/value pairs,
      // which is narrower than the set of fields Equals compares.
      return ErzeugeID("wabe_pcname", wabe_pcname, "wabe_referenz", wabe_referenz);
    }
    #endregion

    #region FilialeAbbildung implementation
    /// <summary>
    /// Mandant reads and writes through wabe_mandant, so the same CheckPropertyChanged path runs
    /// under the name "wabe_mandant".
    /// </summary>
    public byte Mandant
    {
      get { return wabe_mandant; }
      set { wabe_mandant = value; }
    }
    #endregion
    #region Properties

    /// <summary>
    /// The attribute records a length of 20; the setter itself neither cuts nor rejects longer
    /// text.
    /// </summary>
    [StringLaenge(20)]
    public string wabe_pcname
    {
      get { return _wabe_pcname; }
      // The field is passed by ref, so the assignment happens inside CheckPropertyChanged; each
      // setter passes its column name as text, which must be kept in step if a property is
      // renamed.
      set { CheckPropertyChanged("wabe_pcname", ref _wabe_pcname, ref value); }
    }

    [StringLaenge(100)]
    public string wabe_referenz
    {
      get { return _wabe_referenz; }
      set { CheckPropertyChanged("wabe_referenz", ref _wabe_referenz, ref value); }
    }

    public byte wabe_mandant
    {
      get { return _wabe_mandant; }
      set { CheckPropertyChanged("wabe_mandant", ref _wabe_mandant, ref value); }
    }

    public int wabe_von_key_fili
    {
      get { return _wabe_von_key_fili; }
      set { CheckPropertyChanged("wabe_von_key_fili", ref _wabe_von_key_fili, ref value); }
    }

    public int wabe_an_key_fili
    {
      get { return _wabe_an_key_fili; }
      set { CheckPropertyChanged("wabe_an_key_fili", ref _wabe_an_key_fili, ref value); }
    }

    public int? wabe_key_agru
    {
      get { return _wabe_key_agru; }
      set { CheckPropertyChanged("wabe_key_agru", ref _wabe_key_agru, ref value); }
    }

    public byte? wabe_key_aaus
    {
      get { return _wabe_key_aaus; }
      set { CheckPropertyChanged("wabe_key_aaus", ref _wabe_key_aaus, ref value); }
    }

    public byte wabe_pos_ref
    {
      get { return _wabe_pos_ref; }
      set { CheckPropertyChanged("wabe_pos_ref", ref _wabe_pos_ref, ref value); }
    }

    public decimal? wabe_menge
    {
      get { return _wabe_menge; }
      set { CheckPropertyChanged("wabe_menge", ref _wabe_menge, ref value); }
    }

    public DateTime? wabe_budat
    {
      get { return _wabe_budat; }
      set { CheckPropertyChanged("wabe_budat", ref _wabe_budat, ref value); }
    }

    public decimal? wabe_status
    {
      get { return _wabe_status; }
      set { CheckPropertyChanged("wabe_status", ref _wabe_status, ref value); }
    }

    public bool? wabe_buchung_ok
    {
      get { return _wabe_buchung_ok; }
      set { CheckPropertyChanged("wabe_buchung_ok", ref _wabe_buchung_ok, ref value); }
    }

    public int? wabe_key_pers
    {
      get { return _wabe_key_pers; }
      set { CheckPropertyChanged("wabe_key_pers", ref _wabe_key_pers, ref value); }
    }

    public int? wabe_bebw_nummer
    {
      get { return _wabe_bebw_nummer; }
      set { CheckPropertyChanged("wabe_bebw_nummer", ref _wabe_bebw_nummer, ref value); }
    }

    /// <summary>
    /// wabe_bkor_nummer can be set but plays no part in Equals, GetHashCode or ToString.
    /// </summary>
    public int? wabe_bkor_nummer
    {
      get { return _wabe_bkor_nummer; }
      set { CheckPropertyChanged("wabe_bkor_nummer", ref _wabe_bkor_nummer, ref value); }
    }
    #endregion

    #region IDataErrorInfo implementation
    public string Error
    {
      // Error asks for the record-level message by passing an empty column name, and the indexer
      // asks for one column's message; both use the shared checker.
      get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
    }

    public string this[string columnName]
    {
      get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
    }
    #endregion

    private string _wabe_pcname;
    private string _wabe_referenz;
    private byte _wabe_mandant;
    private int _wabe_von_key_fili;
    private int _wabe_an_key_fili;
    private int? _wabe_key_agru;
    private byte? _wabe_key_aaus;
    private byte _wabe_pos_ref;
    private decimal? _wabe_menge;
    private DateTime? _wabe_budat;
    private decimal? _wabe_status;
    private bool? _wabe_buchung_ok;
    private int? _wabe_key_pers;
    private int? _wabe_bebw_nummer;
    private int? _wabe_bkor_nummer;

    /// <summary>
    /// A single WabePruefung instance is created for the class and shared by every Wabe.
    /// </summary>
    private static readonly IPruefung _Pruefung = new WabePruefung();
  }
}
