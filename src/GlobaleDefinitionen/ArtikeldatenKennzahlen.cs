/*
 * Holds an article's key figures (dates, decimal ratios, a return quantity and three collections
 * of period values) as a data contract, and raises change notifications through the base class's
 * CheckPropertyChanged and OnPropertyChanged. Each nullable date property has a read-only,
 * non-serialized string companion, and the date's setter raises the companion's notification.
 * UebernehmeFuer copies another instance's figures through the setters, so bindings see every
 * change. SetzeStatusZurueck marks this object and the elements of its non-null collections as
 * unchanged. Equals and GetHashCode compare the backing fields plus Mandant.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using ElvoNex.Tools;

using GlobaleDefinitionen.Interfaces;


namespace GlobaleDefinitionen
{
  [DataContract()]
  public partial class ArtikeldatenKennzahlen : AbbildungBasis, IAbbildung, IEquatable<ArtikeldatenKennzahlen>
  {
    #region Membervariable

    /// <summary>
    /// Backing fields for the data-contract properties below; Equals and GetHashCode read these
    /// fields directly rather than going through the properties.
    /// </summary>
    DateTime? _KennzahlenNaechsterLiefertermin;
    string _KennzahlenNaechsteVerteilung;
    decimal _KennzahlenDeckungsbeitrag;
    decimal _KennzahlenAbverkaufsquote;
    DateTime? _KennzahlenLetzterWareneingang;
    /// <summary>
    /// The three period collections are held by reference: UebernehmeFuer makes both objects share
    /// the same instances, and Equals compares instances rather than contents.
    /// </summary>
    ObservableCollection<KennzahlenWerteZeitraum> _Kennzahlen12Monate;
    ObservableCollection<KennzahlenWerteZeitraum> _Kennzahlen8Wochen;
    ObservableCollection<KennzahlenWerteZeitraum> _Kennzahlen7Tage;
    bool _ArtikelHatBuchungen;
    decimal _KennzahlenProfitability;
    decimal _KennzahlenTor;
    decimal _KennzahlenProfitValue;
    decimal _KennzahlenRetourenquote;
    decimal _KennzahlenProfit;
    DateTime? _KennzahlenLetzterVerkauf;
    DateTime? _KennzahlenLetzteBestellung;
    DateTime? _KennzahlenLetztePromotion;
    Int32 _KennzahlenRetourenmenge;

    /// <summary>
    /// The identity key is built from the two values AgruString and ArtikelnummerGesamt through the
    /// base class's ErzeugeID, not from any of the key figures held here.
    /// </summary>
    protected override System.Collections.Generic.Dictionary<String, Object> _ErmittleID()
    {
      return base.ErzeugeID(new object[] { AgruString, ArtikelnummerGesamt });
    }

    /// <summary>
    /// Soll nicht in die WCF übertragen werden.
    /// </summary>
    [IgnoreDataMember]
    public override IComparable Kennzeichen { get { return String.Empty; } }

    /// <summary>
    /// Soll nicht in die WCF übertragen werden.
    /// </summary>
    [IgnoreDataMember]
    public override object Schluessel { get { return String.Empty; } }

    /// <summary>
    /// Soll nicht in die WCF übertragen werden.
    /// </summary>
    [IgnoreDataMember]
    public override string Bezeichnung { get { return String.Empty; } }

    /// <summary>
    /// Mandant is not serialized, so after deserialization it holds the byte default 0. It still
    /// takes part in Equals and GetHashCode, but UebernehmeFuer does not copy it.
    /// </summary>
    [IgnoreDataMember]
    public Byte Mandant { get; set; }


    #endregion

    #region Properties

    /// <summary>
    /// With EmitDefaultValue = false, a null date is left out of the serialized data, and the
    /// receiver's property keeps its default null, so nothing is lost.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public DateTime? Kennzahlen_NaechsterLiefertermin
    {
      get { return _KennzahlenNaechsterLiefertermin; }
      set
      {
        CheckPropertyChanged("Kennzahlen_NaechsterLiefertermin", ref _KennzahlenNaechsterLiefertermin, ref value);
        // The string companion has no setter of its own, so this call is the only thing that tells
        // bindings its formatted text changed.
        OnPropertyChanged("Kennzahlen_NaechsterLieferterminAlsString");
      }
    }
    /// <summary>
    /// Soll nicht in die WCF übertragen werden.
    /// </summary>
    [IgnoreDataMember]
    public String Kennzahlen_NaechsterLieferterminAlsString
    {
      get 
      {
        // "d" is the short date pattern of the current culture, so the text depends on the
        // thread's culture settings; a missing date gives an empty string rather than null.
        if (_KennzahlenNaechsterLiefertermin.HasValue)
          return _KennzahlenNaechsterLiefertermin.Value.ToString("d");

        return String.Empty;
      }
    }

    [DataMember(EmitDefaultValue = false)]
    public String Kennzahlen_NaechsteVerteilung
    {
      get { return _KennzahlenNaechsteVerteilung; }
      set { CheckPropertyChanged("Kennzahlen_NaechsteVerteilung", ref _KennzahlenNaechsteVerteilung, ref value); }
    }

    /// <summary>
    /// A value of 0 is omitted from the serialized data and reads back as 0, so the round trip
    /// keeps the value.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public decimal Kennzahlen_Deckungsbeitrag
    {
      get { return _KennzahlenDeckungsbeitrag; }
      set { CheckPropertyChanged("Kennzahlen_Deckungsbeitrag", ref _KennzahlenDeckungsbeitrag, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public decimal Kennzahlen_Abverkaufsquote
    {
      get { return _KennzahlenAbverkaufsquote; }
      set { CheckPropertyChanged("Kennzahlen_Abverkaufsquote", ref _KennzahlenAbverkaufsquote, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public DateTime? Kennzahlen_LetzterWareneingang
    {
      get { return _KennzahlenLetzterWareneingang; }
      set
      {
        CheckPropertyChanged("Kennzahlen_LetzterWareneingang", ref _KennzahlenLetzterWareneingang, ref value);
        OnPropertyChanged("Kennzahlen_LetzterWareneingangAlsString");
      }
    }
    /// <summary>
    /// Soll nicht in die WCF übertragen werden.
    /// </summary>
    [IgnoreDataMember]
    public String Kennzahlen_LetzterWareneingangAlsString
    {
      get
      {
        if (_KennzahlenLetzterWareneingang.HasValue)
          return _KennzahlenLetzterWareneingang.Value.ToString("d");

        return String.Empty;
      }
    }

    [DataMember(EmitDefaultValue = false)]
    public ObservableCollection<KennzahlenWerteZeitraum> Kennzahlen12Monate
    {
      get { return _Kennzahlen12Monate; }
      set { CheckPropertyChanged("Kennzahlen12Monate", ref _Kennzahlen12Monate, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public ObservableCollection<KennzahlenWerteZeitraum> Kennzahlen8Wochen
    {
      get { return _Kennzahlen8Wochen; }
      set { CheckPropertyChanged("Kennzahlen8Wochen", ref _Kennzahlen8Wochen, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public ObservableCollection<KennzahlenWerteZeitraum> Kennzahlen7Tage
    {
      get { return _Kennzahlen7Tage; }
      set { CheckPropertyChanged("Kennzahlen7Tage", ref _Kennzahlen7Tage, ref value); }
    }

    /// <summary>
    /// False is the default and is not written; a receiver that finds no member keeps false.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool ArtikelHatBuchungen
    {
      get { return _ArtikelHatBuchungen; }
      set { CheckPropertyChanged("ArtikelHatBuchungen", ref _ArtikelHatBuchungen, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public decimal Kennzahlen_Profitability
    {
      get { return _KennzahlenProfitability; }
      set { CheckPropertyChanged("Kennzahlen_Profitability", ref _KennzahlenProfitability, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public decimal Kennzahlen_Tor
    {
      get { return _KennzahlenTor; }
      set { CheckPropertyChanged("Kennzahlen_Tor", ref _KennzahlenTor, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public decimal Kennzahlen_ProfitValue
    {
      get { return _KennzahlenProfitValue; }
      set { CheckPropertyChanged("Kennzahlen_ProfitValue", ref _KennzahlenProfitValue, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public decimal Kennzahlen_Retourenquote
    {
      get { return _KennzahlenRetourenquote; }
      set { CheckPropertyChanged("Kennzahlen_Retourenquote", ref _KennzahlenRetourenquote, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public decimal Kennzahlen_Profit
    {
      get { return _KennzahlenProfit; }
      set { CheckPropertyChanged("Kennzahlen_Profit", ref _KennzahlenProfit, ref value); }
    }

    [DataMember(EmitDefaultValue = false)]
    public DateTime? Kennzahlen_LetzterVerkauf
    {
      get { return _KennzahlenLetzterVerkauf; }
      set
      {
        CheckPropertyChanged("Kennzahlen_LetzterVerkauf", ref _KennzahlenLetzterVerkauf, ref value); 
        OnPropertyChanged("Kennzahlen_LetzterVerkaufAlsString");
      }
    }
    /// <summary>
    /// Soll nicht in die WCF übertragen werden.
    /// </summary>
    [IgnoreDataMember]
    public String Kennzahlen_LetzterVerkaufAlsString
    {
      get
      {
        if (_KennzahlenLetzterVerkauf.HasValue)
          return _KennzahlenLetzterVerkauf.Value.ToString("d");

        return String.Empty;
      }
    }
    [DataMember(EmitDefaultValue = false)]
    public DateTime? Kennzahlen_LetzteBestellung
    {
      get { return _KennzahlenLetzteBestellung; }
      set
      {
        CheckPropertyChanged("Kennzahlen_LetzteBestellung", ref _KennzahlenLetzteBestellung, ref value);
        // The name passed here is exactly the companion property's name below,
        // Kennzahlen_LetzterBestellungAlsString, which is why the notification reaches its
        // bindings.
        OnPropertyChanged("Kennzahlen_LetzterBestellungAlsString");
      }
    }
    /// <summary>
    /// Soll nicht in die WCF übertragen werden.
    /// </summary>
    [IgnoreDataMember]
    public String Kennzahlen_LetzterBestellungAlsString
    {
      get
      {
        if (_KennzahlenLetzteBestellung.HasValue)
          return _KennzahlenLetzteBestellung.Value.ToString("d");

        return String.Empty;
      }
    }

    [DataMember(EmitDefaultValue = false)]
    public DateTime? Kennzahlen_LetztePromotion
    {
      get { return _KennzahlenLetztePromotion; }
      set
      {
        CheckPropertyChanged("Kennzahlen_LetztePromotion", ref _KennzahlenLetztePromotion, ref value);
        OnPropertyChanged("Kennzahlen_LetztePromotionAlsString");
      }
    }
    /// <summary>
    /// Soll nicht in die WCF übertragen werden.
    /// </summary>
    [IgnoreDataMember]
    public String Kennzahlen_LetztePromotionAlsString
    {
      get
      {
        if (_KennzahlenLetztePromotion.HasValue)
          return _KennzahlenLetztePromotion.Value.ToString("d");

        return String.Empty;
      }
    }

    /// <summary>
    /// A return quantity of 0 is omitted on serialization, like the other default values.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public int Kennzahlen_Retourenmenge
    {
      get { return _KennzahlenRetourenmenge; }
      set { CheckPropertyChanged("Kennzahlen_Retourenmenge", ref _KennzahlenRetourenmenge, ref value); }
    }

    #endregion

    #region Konstruktoren

    #endregion

    /// <summary>
    /// Übernimmt alle Werte des übergebenen Kennzahlen Objekts in dieses Objekt
    /// </summary>
    public void UebernehmeFuer(ArtikeldatenKennzahlen kennzahlen)
    {
      // A null argument throws a NullReferenceException on this first read, before any value of
      // this object has changed. Each assignment uses a setter, so change notifications and the
      // date companions' notifications are raised as the values arrive.
      Kennzahlen_NaechsterLiefertermin = kennzahlen.Kennzahlen_NaechsterLiefertermin;
      Kennzahlen_NaechsteVerteilung = kennzahlen.Kennzahlen_NaechsteVerteilung;
      Kennzahlen_Abverkaufsquote = kennzahlen.Kennzahlen_Abverkaufsquote;
      Kennzahlen_Deckungsbeitrag = kennzahlen.Kennzahlen_Deckungsbeitrag;
      Kennzahlen_LetzterWareneingang = kennzahlen.Kennzahlen_LetzterWareneingang;
      ArtikelHatBuchungen = kennzahlen.ArtikelHatBuchungen;
      // Only the references are assigned, so after the copy both objects hold the same collection
      // instances and an element change made through one is visible through the other.
      Kennzahlen12Monate = kennzahlen.Kennzahlen12Monate;
      Kennzahlen7Tage = kennzahlen.Kennzahlen7Tage;
      Kennzahlen8Wochen = kennzahlen.Kennzahlen8Wochen;
      Kennzahlen_Profitability = kennzahlen.Kennzahlen_Profitability;
      Kennzahlen_Tor = kennzahlen.Kennzahlen_Tor;
      Kennzahlen_ProfitValue = kennzahlen.Kennzahlen_ProfitValue;
      Kennzahlen_Profit = kennzahlen.Kennzahlen_Profit;
      Kennzahlen_LetzterVerkauf = kennzahlen.Kennzahlen_LetzterVerkauf;
      Kennzahlen_LetzteBestellung = kennzahlen.Kennzahlen_LetzteBestellung;
      Kennzahlen_LetztePromotion = kennzahlen.Kennzahlen_LetztePromotion;
      Kennzahlen_Retourenmenge = kennzahlen.Kennzahlen_Retourenmenge;
      // Mandant is not among the copied values, so Equals with the source can still be false
      // afterwards when the two Mandant values differ.
      Kennzahlen_Retourenquote = kennzahlen.Kennzahlen_Retourenquote;
    }

    /// <summary>
    /// Setzt den Element-Status zurück auf <c>Unveraendert</c>.
    /// </summary>
    public void SetzeStatusZurueck()
    {
      // Only the status of this object and of elements inside the three collections is reset. Each
      // null collection is skipped, and an empty collection leaves nothing to reset.
      Status = ElementStatus.Unveraendert;

      if (Kennzahlen12Monate != null)
      {
        foreach (KennzahlenWerteZeitraum kennzahlen in Kennzahlen12Monate)
          kennzahlen.Status = ElementStatus.Unveraendert;
      }
      if (Kennzahlen7Tage != null)
      {
        foreach (KennzahlenWerteZeitraum kennzahlen in Kennzahlen7Tage)
          kennzahlen.Status = ElementStatus.Unveraendert;
      }
      if (Kennzahlen8Wochen != null)
      {
        foreach (KennzahlenWerteZeitraum kennzahlen in Kennzahlen8Wochen)
          kennzahlen.Status = ElementStatus.Unveraendert;
      }
    }

    #region IEquatable

    public bool Equals(ArtikeldatenKennzahlen other)
    {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Nullable Equals treats two missing dates as equal and one missing date as unequal. The
      // static string.Equals tolerates nulls and compares ordinally. Decimal == compares numeric
      // value, so 1.0m equals 1.00m.
      return _KennzahlenNaechsterLiefertermin.Equals(other._KennzahlenNaechsterLiefertermin)
        && string.Equals(_KennzahlenNaechsteVerteilung, other._KennzahlenNaechsteVerteilung)
        && _KennzahlenDeckungsbeitrag == other._KennzahlenDeckungsbeitrag
        && _KennzahlenAbverkaufsquote == other._KennzahlenAbverkaufsquote
        && _KennzahlenLetzterWareneingang.Equals(other._KennzahlenLetzterWareneingang)
        && Equals(_Kennzahlen12Monate, other._Kennzahlen12Monate)
        && Equals(_Kennzahlen8Wochen, other._Kennzahlen8Wochen)
        && Equals(_Kennzahlen7Tage, other._Kennzahlen7Tage)
        && _ArtikelHatBuchungen.Equals(other._ArtikelHatBuchungen)
        && _KennzahlenProfitability == other._KennzahlenProfitability
        && _KennzahlenTor == other._KennzahlenTor
        && _KennzahlenProfitValue == other._KennzahlenProfitValue
        && _KennzahlenProfit == other._KennzahlenProfit
        && _KennzahlenLetzterVerkauf.Equals(other._KennzahlenLetzterVerkauf)
        && _KennzahlenLetzteBestellung.Equals(other._KennzahlenLetzteBestellung)
        && _KennzahlenLetztePromotion.Equals(other._KennzahlenLetztePromotion)
        && _KennzahlenRetourenmenge == other._KennzahlenRetourenmenge
        && _KennzahlenRetourenquote == other._KennzahlenRetourenquote
        && Mandant == other.Mandant;
    }

    /// <summary>
    /// The exact runtime type must match, so an instance of a derived type never equals an instance
    /// of this type, even when every field agrees.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != this.GetType()) return false;
      return Equals((ArtikeldatenKennzahlen) obj);
    }

    /// <summary>
    /// Each step multiplies the running value by 397 and XORs in the next field, in the same field
    /// set that Equals uses, so equal objects get equal hashes. unchecked lets the multiplication
    /// wrap on overflow instead of throwing. A missing date contributes 0 as its start value.
    /// Because every setter changes a hashed field, an instance must not be changed while it is a
    /// key in a hash-based collection.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        var hashCode = _KennzahlenNaechsterLiefertermin.GetHashCode();
        hashCode = (hashCode * 397) ^ (_KennzahlenNaechsteVerteilung != null ? _KennzahlenNaechsteVerteilung.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _KennzahlenDeckungsbeitrag.GetHashCode();
        hashCode = (hashCode * 397) ^ _KennzahlenAbverkaufsquote.GetHashCode();
        hashCode = (hashCode * 397) ^ _KennzahlenLetzterWareneingang.GetHashCode();
        // The collection's own GetHashCode depends on the instance, which fits Equals comparing
        // these collections by instance.
        hashCode = (hashCode * 397) ^ (_Kennzahlen12Monate != null ? _Kennzahlen12Monate.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_Kennzahlen8Wochen != null ? _Kennzahlen8Wochen.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_Kennzahlen7Tage != null ? _Kennzahlen7Tage.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _ArtikelHatBuchungen.GetHashCode();
        hashCode = (hashCode * 397) ^ _KennzahlenProfitability.GetHashCode();
        hashCode = (hashCode * 397) ^ _KennzahlenTor.GetHashCode();
        hashCode = (hashCode * 397) ^ _KennzahlenProfitValue.GetHashCode();
        hashCode = (hashCode * 397) ^ _KennzahlenProfit.GetHashCode();
        hashCode = (hashCode * 397) ^ _KennzahlenLetzterVerkauf.GetHashCode();
        hashCode = (hashCode * 397) ^ _KennzahlenLetzteBestellung.GetHashCode();
        hashCode = (hashCode * 397) ^ _KennzahlenLetztePromotion.GetHashCode();
        // An int is its own hash, so it is mixed in directly.
        hashCode = (hashCode * 397) ^ _KennzahlenRetourenmenge;
        hashCode = (hashCode * 397) ^ _KennzahlenRetourenquote.GetHashCode();
        hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
        return hashCode;
      }
    }

    #endregion
  }
}
