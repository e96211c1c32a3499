/*
 * Represents a receipt of issued positions with branch, customer and address data, serialized
 * through DataContract and raising change notifications. Assigning Positionen subscribes to each
 * position's PropertyChanged. When a position's Ausgewaehlt changes, the receipt's own Ausgewaehlt
 * is recomputed as "any position selected", and setting Ausgewaehlt on the receipt pushes the
 * choice down to the positions. Status, due days, value and quantity are computed from the
 * positions on every read and are not serialized.
 */
namespace GlobaleDefinitionen
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.Linq;
  using ElvoNex.Resourcen;
  using GlobaleDefinitionen;
  using GlobaleDefinitionen.Extensions;
  using System.Runtime.Serialization;

  [DataContract]
  public class Auswahl : AbbildungBasis
  {
    /// <summary>
    /// The simple properties below pass their backing field and new value by ref to the base
    /// class's CheckPropertyChanged together with the property expression; only Positionen and
    /// Ausgewaehlt have setter logic of their own.
    /// </summary>
    private int _KeyFili;
    [DataMember]
    public int KeyFili
    {
      get { return _KeyFili; }
      set { CheckPropertyChanged(() => KeyFili, ref _KeyFili, ref value); }
    }
    private decimal _FilialNr;
    [DataMember]
    public decimal FilialNr
    {
      get { return _FilialNr; }
      set { CheckPropertyChanged(() => FilialNr, ref _FilialNr, ref value); }
    }

    private string _Filiale;
    [DataMember]
    public string Filiale
    {
      get { return _Filiale; }
      set { CheckPropertyChanged(() => Filiale, ref _Filiale, ref value); }
    }

    private string _Land;
    [DataMember]
    public string Land
    {
      get { return _Land; }
      set { CheckPropertyChanged(() => Land, ref _Land, ref value); }
    }

    private int _KeyPers;
    [DataMember]
    public int KeyPers
    {
      get { return _KeyPers; }
      set { CheckPropertyChanged(() => KeyPers, ref _KeyPers, ref value); }
    }

    private string _Verkaeufer;
    [DataMember]
    public string Verkaeufer
    {
      get { return _Verkaeufer; }
      set { CheckPropertyChanged(() => Verkaeufer, ref _Verkaeufer, ref value); }
    }

    private decimal _VerkaeuferNr;
    [DataMember]
    public decimal VerkaeuferNr
    {
      get { return _VerkaeuferNr; }
      set { CheckPropertyChanged(() => VerkaeuferNr, ref _VerkaeuferNr, ref value); }
    }

    private int _KeyKund;
    [DataMember]
    public int KeyKund
    {
      get { return _KeyKund; }
      set { CheckPropertyChanged(() => KeyKund, ref _KeyKund, ref value); }
    }

    private decimal _Kundennr;
    [DataMember]
    public decimal Kundennr
    {
      get { return _Kundennr; }
      set { CheckPropertyChanged(() => Kundennr, ref _Kundennr, ref value); }
    }
    private string _Kunde;
    [DataMember]
    public string Kunde
    {
      get { return _Kunde; }
      set { CheckPropertyChanged(() => Kunde, ref _Kunde, ref value); }
    }


    private decimal? _KeyAnrede;
    [DataMember]
    public decimal? KeyAnrede
    {
      get { return _KeyAnrede; }
      set { CheckPropertyChanged(() => KeyAnrede, ref _KeyAnrede, ref value); }
    }
    private string _Anrede;
    [DataMember]
    public string Anrede
    {
      get { return _Anrede; }
      set { CheckPropertyChanged(() => Anrede, ref _Anrede, ref value); }
    }

    private string _Ort;
    [DataMember]
    public string Ort
    {
      get { return _Ort; }
      set { CheckPropertyChanged(() => Ort, ref _Ort, ref value); }
    }

    private string _Telefon;
    [DataMember]
    public string Telefon
    {
      get { return _Telefon; }
      set { CheckPropertyChanged(() => Telefon, ref _Telefon, ref value); }
    }

    private string _Email;
    [DataMember]
    public string Email
    {
      get { return _Email; }
      set { CheckPropertyChanged(() => Email, ref _Email, ref value); }
    }

    private int _Kassenstart;
    [DataMember]
    public int Kassenstart
    {
      get { return _Kassenstart; }
      set { CheckPropertyChanged(() => Kassenstart, ref _Kassenstart, ref value); }
    }
    private byte _Kasse;
    [DataMember]
    public byte Kasse
    {
      get { return _Kasse; }
      set { CheckPropertyChanged(() => Kasse, ref _Kasse, ref value); }
    }
    private int _Bon;
    [DataMember]
    public int Bon
    {
      get { return _Bon; }
      set { CheckPropertyChanged(() => Bon, ref _Bon, ref value); }
    }



    private string _Firma;
    [DataMember]
    public string Firma
    {
      get { return _Firma; }
      set { CheckPropertyChanged(() => Firma, ref _Firma, ref value); }
    }

    private string _Firma2;
    [DataMember]
    public string Firma2
    {
      get { return _Firma2; }
      set { CheckPropertyChanged(() => Firma2, ref _Firma2, ref value); }
    }

    private string _Titel;
    [DataMember]
    public string Titel
    {
      get { return _Titel; }
      set { CheckPropertyChanged(() => Titel, ref _Titel, ref value); }
    }

    private string _Name1;
    [DataMember]
    public string Name1
    {
      get { return _Name1; }
      set { CheckPropertyChanged(() => Name1, ref _Name1, ref value); }
    }

    private string _Name2;
    [DataMember]
    public string Name2
    {
      get { return _Name2; }
      set { CheckPropertyChanged(() => Name2, ref _Name2, ref value); }
    }
    private string _Pofa;
    [DataMember]
    public string Pofa
    {
      get { return _Pofa; }
      set { CheckPropertyChanged(() => Pofa, ref _Pofa, ref value); }
    }

    private string _Plzpofa;
    [DataMember]
    public string Plzpofa
    {
      get { return _Plzpofa; }
      set { CheckPropertyChanged(() => Plzpofa, ref _Plzpofa, ref value); }
    }

    private string _PofaOrt;
    [DataMember]
    public string PofaOrt
    {
      get { return _PofaOrt; }
      set { CheckPropertyChanged(() => PofaOrt, ref _PofaOrt, ref value); }
    }

    private string _Strasse;
    [DataMember]
    public string Strasse
    {
      get { return _Strasse; }
      set { CheckPropertyChanged(() => Strasse, ref _Strasse, ref value); }
    }

    private string _Hausnummer;
    [DataMember]
    public string Hausnummer
    {
      get { return _Hausnummer; }
      set { CheckPropertyChanged(() => Hausnummer, ref _Hausnummer, ref value); }
    }

    private string _Plz;
    [DataMember]
    public string Plz
    {
      get { return _Plz; }
      set { CheckPropertyChanged(() => Plz, ref _Plz, ref value); }
    }

    private string _Infix;
    [DataMember]
    public string Infix
    {
      get { return _Infix; }
      set { CheckPropertyChanged(() => Infix, ref _Infix, ref value); }
    }

    private string _Initials;
    [DataMember]
    public string Initials
    {
      get { return _Initials; }
      set { CheckPropertyChanged(() => Initials, ref _Initials, ref value); }
    }

    private string _KundenLand;
    [DataMember]
    public string KundenLand
    {
      get { return _KundenLand; }
      set { CheckPropertyChanged(() => KundenLand, ref _KundenLand, ref value); }
    }
    private string _KundenLandBez;
    [DataMember]
    public string KundenLandBez
    {
      get { return _KundenLandBez; }
      set { CheckPropertyChanged(() => KundenLandBez, ref _KundenLandBez, ref value); }
    }



    private string _KdapPosition;
    [DataMember]
    public string KdapPosition
    {
      get { return _KdapPosition; }
      set { CheckPropertyChanged(() => KdapPosition, ref _KdapPosition, ref value); }
    }


    private string _KdapName;
    [DataMember]
    public string KdapName
    {
      get { return _KdapName; }
      set { CheckPropertyChanged(() => KdapName, ref _KdapName, ref value); }
    }

    private decimal _Anzahlung;
    [DataMember]
    public decimal Anzahlung
    {
      get { return _Anzahlung; }
      set { CheckPropertyChanged(() => Anzahlung, ref _Anzahlung, ref value); }
    }

    /// <summary>
    /// A new collection is subscribed position by position in the setter, which deserialization
    /// also goes through. Positions added to the collection later are not subscribed, and the value
    /// must not be null because the subscription loop enumerates it.
    /// </summary>
    private ObservableCollection<AuswahlPosition> _Positionen;
    [DataMember]
    public ObservableCollection<AuswahlPosition> Positionen
    {
      get { return _Positionen; }
      set
      {
        _Positionen = value;
        _InitialisierePositionen();
        this.OnPropertyChanged(() => Positionen);
      }
    }


    /// <summary>
    /// Reads the backing field directly, so it throws while no collection is assigned.
    /// </summary>
    [IgnoreDataMember]
    public int PositionenAnzahl { get { return _Positionen.Count; } }
    /// <summary>
    /// Derives the status from every position's AuswahlStatus: all true gives Offen, all false
    /// gives Erledigt, and a mix such as true, false, true gives Teilerledigt. For an empty
    /// collection the first All is vacuously true, so an empty receipt reads as Offen.
    /// </summary>
    [IgnoreDataMember]
    public string BonStatus
    {
      get
      {
        if (_Positionen.All(x => x.AuswahlStatus))
        {
          return StaticsResourcen.Resourcen["Offen"];
        }

        if (_Positionen.All(x => !x.AuswahlStatus))
        {
          return StaticsResourcen.Resourcen["Erledigt"];
        }

        return StaticsResourcen.Resourcen["Teilerledigt"];
      }
    }

    /// <summary>
    /// Earliest return date over all positions, with the time of day kept. Min throws
    /// InvalidOperationException on an empty collection, so callers check for positions first, as
    /// Faellig does.
    /// </summary>
    [IgnoreDataMember]
    public DateTime Rueckgabedatum { get { return Positionen.Min(x => x.Rueckgabedatum); } }
    /// <summary>
    /// Earliest lending date, cut to midnight by .Date; like Rueckgabedatum, it throws when there
    /// are no positions.
    /// </summary>
    [IgnoreDataMember]
    public DateTime AusgeliehenAm { get { return Positionen.Min(x => x.AusgeliehenAm.Date); } }

    /// <summary>
    /// Whole days until the earliest return date, or null when the receipt is done or has no
    /// positions; either condition short-circuits before Rueckgabedatum could throw. TimeSpan.Days
    /// truncates toward zero: 3.5 days ahead gives 3, 1.5 days overdue gives -1, and a return date
    /// of today 00:00 read at 15:00 gives 0.
    /// </summary>
    [IgnoreDataMember]
    public int? Faellig
    {
      get { return (BonStatus == StaticsResourcen.Resourcen["Erledigt"] || !Positionen.Any()) ? new int?() : (int)(Rueckgabedatum - DateTime.Now).Days; }
    }
    [IgnoreDataMember]
    public string DruckFaellig
    {
      // Fixed width of 7 for printing. Done receipts get a left-aligned short label, the rest a
      // right-aligned day count, which is blank only for a receipt without positions.
      get { return (BonStatus == StaticsResourcen.Resourcen["Erledigt"]) ? StaticsResourcen.Resourcen["Erledig_Kurz"].PadRight(7) : Faellig.ToString().PadLeft(7); }
    }


    /// <summary>
    /// Sums unit value times quantity per position; for example, 10.00 x 2 and 5.50 x 1 give 25.50,
    /// and an empty receipt gives 0.
    /// </summary>
    [IgnoreDataMember]
    public decimal Vk { get { return Positionen.Sum(x => x.VkWert * x.Menge); } }
    [IgnoreDataMember]
    public int Menge { get { return Positionen.Sum(x => x.Menge); } }

    private int _KeyBlgk;
    [DataMember]
    public int KeyBlgk
    {
      get { return _KeyBlgk; }
      set { CheckPropertyChanged(() => KeyBlgk, ref _KeyBlgk, ref value); }
    }
    private string _BelegNummer;
    [DataMember]
    public string BelegNummer
    {
      get { return _BelegNummer; }
      set { CheckPropertyChanged(() => BelegNummer, ref _BelegNummer, ref value); }
    }

    /// <summary>
    /// True as soon as one position has AuswahlStatus false, which is exactly when BonStatus is not
    /// Offen; an empty receipt gives false.
    /// </summary>
    [IgnoreDataMember]
    public bool DarfNichtAusgewaehltWerden
    {
      get { return _Positionen.Any(x => !x.AuswahlStatus); }
    }

    /// <summary>
    /// Joins branch, till, till start and receipt number with dots, so 12, 3, 5, 42 gives
    /// 12.3.5.42. FilialNr is a decimal formatted with the current culture and its stored scale, so
    /// 12.0m prints with a decimal separator.
    /// </summary>
    [IgnoreDataMember]
    public string BonNummer
    {
      get { return string.Format("{0}.{1}.{2}.{3}", this.FilialNr, this.Kasse, this.Kassenstart, this.Bon); }
    }

    /// <summary>
    /// Has no DataMember attribute, so under the DataContract opt-in rules it is not serialized and
    /// reads 0 after deserialization.
    /// </summary>
    public byte Mandant { get; set; }




    private int? _KeyKdap;
    [DataMember]
    public int? KeyKdap
    {
      get { return _KeyKdap; }
      set { CheckPropertyChanged(() => KeyKdap, ref _KeyKdap, ref value); }
    }

    /// <summary>
    /// The field is set before propagating because _SetzeAuswahlFuerPositionen reads Ausgewaehlt to
    /// choose the direction and the position handler compares against it. When positions are
    /// selected, the handler therefore finds the values equal and returns without a second
    /// notification.
    /// </summary>
    private bool _Ausgewaehlt;
    [DataMember]
    public override bool Ausgewaehlt
    {
      get { return _Ausgewaehlt; }
      set
      {
        _Ausgewaehlt = value;
        this._SetzeAuswahlFuerPositionen();
        this.OnPropertyChanged(() => Ausgewaehlt);
      }
    }

    /// <summary>
    /// Does nothing while no collection is assigned, so Ausgewaehlt can be set before Positionen.
    /// </summary>
    private void _SetzeAuswahlFuerPositionen()
    {
      if (Positionen == null)
      {
        return;
      }

      if (this.Ausgewaehlt)
      {
        this._SetzeAusgewaehlt();
      }
      else
      {
        this._SetzeAbgewaehlt();
      }
    }

    /// <summary>
    /// Selecting marks only positions whose AuswahlStatus is true and whose Furnitur is false; all
    /// other positions keep their current selection.
    /// </summary>
    private void _SetzeAusgewaehlt()
    {
      Positionen.Where(p => p.AuswahlStatus && !p.Furnitur).Each(p => p.Ausgewaehlt = this.Ausgewaehlt);
    }

    /// <summary>
    /// Clears every position. The value is copied first because a position raising a change for
    /// Ausgewaehlt can make the handler set _Ausgewaehlt back to true while others are still
    /// selected; the copy keeps the remaining iterations writing false.
    /// </summary>
    private void _SetzeAbgewaehlt()
    {
      var ausgewaehlt = this.Ausgewaehlt;
      Positionen.Each(p => p.Ausgewaehlt = ausgewaehlt);
    }

    private void _InitialisierePositionen()
    {
      foreach (var position in _Positionen)
      {
        position.PropertyChanged += _PropertyHatSichGeaendert;
      }
    }

    /// <summary>
    /// Reacts only to a position's Ausgewaehlt property and ignores its other changes.
    /// </summary>
    private void _PropertyHatSichGeaendert(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Ausgewaehlt")
      {
        this._SelektionHatSichGeandert();
      }
    }

    /// <summary>
    /// Recomputes the selection as "any position selected" and writes the field rather than the
    /// property, so the result is not pushed back down to every position. With three selected
    /// positions, deselecting one changes nothing; deselecting the last sets the field to false and
    /// raises Ausgewaehlt once.
    /// </summary>
    private void _SelektionHatSichGeandert()
    {
      var ausgewaehlt = _Positionen.Any(x => x.Ausgewaehlt);
      if (ausgewaehlt == Ausgewaehlt)
      {
        return;
      }

      _Ausgewaehlt = ausgewaehlt;
      this.OnPropertyChanged(() => Ausgewaehlt);
    }

    #region Overrides

    /// <summary>
    /// Every call throws NotSupportedException, so no ID can be obtained from this type through
    /// this member.
    /// </summary>
    protected override Dictionary<string, object> _ErmittleID()
    {
      throw new NotSupportedException();
    }

    public override IComparable Kennzeichen
    {
      get
      {
        return null;
      }
    }

    public override object Schluessel
    {
      get
      {
        return string.Empty;
      }
    }

    public override string Bezeichnung
    {
      get
      {
        return string.Empty;
      }
    }

    #endregion
  }
}
