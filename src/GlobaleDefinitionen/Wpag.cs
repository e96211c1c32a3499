/*
 * Record object holding the wpag_ column values, each set through CheckPropertyChanged under its
 * column name. Base-class identity is a five-column composite built in _ErmittleID, and a shared
 * WpagPruefung instance answers IDataErrorInfo queries. Unlike Wabe, it defines no Equals or
 * GetHashCode of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  public class Wpag : AbbildungBasis,IAbbildung, IDataErrorInfo
  {
    #region IAbbildung implementation
    /// <summary>
    /// All three descriptive overrides return string.Empty for every instance; records are told
    /// apart only through _ErmittleID.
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

    protected override Dictionary<string, object> _ErmittleID()
    {
      // Key order is wpag_key_fili, wpag_pos_ref, wpag_key_wpag, wpag_key_wpar, wpag_key_wkop; a
      // key that is never set stays 0 and goes into the ID as 0.
      return ErzeugeID("wpag_key_fili", wpag_key_fili, "wpag_pos_ref", wpag_pos_ref, "wpag_key_wpag",
        wpag_key_wpag, "wpag_key_wpar", wpag_key_wpar, "wpag_key_wkop", wpag_key_wkop);
    }
    #endregion

    #region FilialeAbbildung implementation
    /// <summary>
    /// Mandant forwards to wpag_mandant, so both names read and write the same field; wpag_mandant
    /// is not part of the ID.
    /// </summary>
    public byte Mandant
    {
      get { return wpag_mandant; }
      set { wpag_mandant = value; }
    }
    #endregion

    #region Properties
    public int wpag_key_fili
    {
      get { return _wpag_key_fili; }
      set { CheckPropertyChanged("wpag_key_fili", ref _wpag_key_fili, ref value); }
    }

    public byte wpag_pos_ref
    {
      get { return _wpag_pos_ref; }
      set { CheckPropertyChanged("wpag_pos_ref", ref _wpag_pos_ref, ref value); }
    }

    public int wpag_key_wpag
    {
      get { return _wpag_key_wpag; }
      set { CheckPropertyChanged("wpag_key_wpag", ref _wpag_key_wpag, ref value); }
    }

    /// <summary>
    /// wpag_key_wpar is a short, so the ID carries a short value while the other keys are int or
    /// byte.
    /// </summary>
    public short wpag_key_wpar
    {
      get { return _wpag_key_wpar; }
      set { CheckPropertyChanged("wpag_key_wpar", ref _wpag_key_wpar, ref value); }
    }

    public byte wpag_mandant
    {
      get { return _wpag_mandant; }
      set { CheckPropertyChanged("wpag_mandant", ref _wpag_mandant, ref value); }
    }

    public int wpag_key_wkop
    {
      get { return _wpag_key_wkop; }
      set { CheckPropertyChanged("wpag_key_wkop", ref _wpag_key_wkop, ref value); }
    }

    /// <summary>
    /// wpag_menge is a non-nullable int, unlike the nullable decimal quantity in Wabe, so an unset
    /// value reads as 0.
    /// </summary>
    public int wpag_menge
    {
      get { return _wpag_menge; }
      set { CheckPropertyChanged("wpag_menge", ref _wpag_menge, ref value); }
    }

    public int? wpag_bestnr
    {
      get { return _wpag_bestnr; }
      set { CheckPropertyChanged("wpag_bestnr", ref _wpag_bestnr, ref value); }
    }

    public short? wpag_lfd_nr
    {
      get { return _wpag_lfd_nr; }
      set { CheckPropertyChanged("wpag_lfd_nr", ref _wpag_lfd_nr, ref value); }
    }

    public short wpag_editor
    {
      get { return _wpag_editor; }
      set { CheckPropertyChanged("wpag_editor", ref _wpag_editor, ref value); }
    }

    /// <summary>
    /// wpag_editdat is not nullable, so an unset value stays DateTime.MinValue.
    /// </summary>
    public DateTime wpag_editdat
    {
      get { return _wpag_editdat; }
      set { CheckPropertyChanged("wpag_editdat", ref _wpag_editdat, ref value); }
    }

    public decimal wpag_kosten
    {
      get { return _wpag_kosten; }
      set { CheckPropertyChanged("wpag_kosten", ref _wpag_kosten, ref value); }
    }

    /// <summary>
    /// Each cost and price field has an _anlage companion stored separately; setting one never
    /// changes the other.
    /// </summary>
    public decimal wpag_kosten_anlage
    {
      get { return _wpag_kosten_anlage; }
      set { CheckPropertyChanged("wpag_kosten_anlage", ref _wpag_kosten_anlage, ref value); }
    }

    public decimal wpag_ek_netto
    {
      get { return _wpag_ek_netto; }
      set { CheckPropertyChanged("wpag_ek_netto", ref _wpag_ek_netto, ref value); }
    }

    public decimal wpag_ek_netto_anlage
    {
      get { return _wpag_ek_netto_anlage; }
      set { CheckPropertyChanged("wpag_ek_netto_anlage", ref _wpag_ek_netto_anlage, ref value); }
    }

    public decimal wpag_ek_brutto
    {
      get { return _wpag_ek_brutto; }
      set { CheckPropertyChanged("wpag_ek_brutto", ref _wpag_ek_brutto, ref value); }
    }

    public decimal wpag_ek_brutto_anlage
    {
      get { return _wpag_ek_brutto_anlage; }
      set { CheckPropertyChanged("wpag_ek_brutto_anlage", ref _wpag_ek_brutto_anlage, ref value); }
    }

    /// <summary>
    /// wpag_key_vert is nullable, while wpag_verteilt is a plain bool that defaults to false;
    /// nothing here ties one to the other.
    /// </summary>
    public int? wpag_key_vert
    {
      get { return _wpag_key_vert; }
      set { CheckPropertyChanged("wpag_key_vert", ref _wpag_key_vert, ref value); }
    }

    public bool wpag_verteilt
    {
      get { return _wpag_verteilt; }
      set { CheckPropertyChanged("wpag_verteilt", ref _wpag_verteilt, ref value); }
    }

    public int? wpag_key_akez
    {
      get { return _wpag_key_akez; }
      set { CheckPropertyChanged("wpag_key_akez", ref _wpag_key_akez, ref value); }
    }
    #endregion

    #region IDataErrorInfo implementation
    public string Error
    {
      // An empty column name asks for the record-level message and the indexer asks for a single
      // column's message; both delegate to ErmittleFehlermeldung with the shared checker.
      get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
    }

    public string this[string columnName]
    {
      get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
    }
    #endregion

    private int _wpag_key_fili;
    private byte _wpag_pos_ref;
    private int _wpag_key_wpag;
    private short _wpag_key_wpar;
    private byte _wpag_mandant;
    private int _wpag_key_wkop;
    private int _wpag_menge;
    private int? _wpag_bestnr;
    private short? _wpag_lfd_nr;
    private short _wpag_editor;
    private DateTime _wpag_editdat;
    private decimal _wpag_kosten;
    private decimal _wpag_kosten_anlage;
    private decimal _wpag_ek_netto;
    private decimal _wpag_ek_netto_anlage;
    private decimal _wpag_ek_brutto;
    private decimal _wpag_ek_brutto_anlage;
    private int? _wpag_key_vert;
    private bool _wpag_verteilt;
    private int? _wpag_key_akez;

    /// <summary>
    /// Created once for the class and shared by all Wpag instances.
    /// </summary>
    private static readonly IPruefung _Pruefung = new WpagPruefung();
  }
}
