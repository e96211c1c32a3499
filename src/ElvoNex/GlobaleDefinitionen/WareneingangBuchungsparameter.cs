/*
 * Holds the data needed to book one incoming delivery of an article: the article, its quantities,
 * order references, and invoice, print and distribution options. Only LieferscheinNr raises a
 * change notification through the base class; the other properties are plain auto-properties.
 * Equality and the hash code combine most fields so two parameter sets can be compared by content,
 * and the == and != operators route to that comparison.
 */
namespace ElvoNex.GlobaleDefinitionen
{
  using System;
  using System.Collections.Generic;
  using global::GlobaleDefinitionen;
  using global::GlobaleDefinitionen.Extensions;

  public class WareneingangBuchungsParameter : NotifyPropertyChangedBase, IEquatable<WareneingangBuchungsParameter>
  {
    #region Eigenschaften

    public Artikeldaten Artikel { get; set; }
    public IList<Buchungsmenge> Mengen { get; set; }
    public IList<Buchungsmenge> RestDispoMengen { get; set; }
    public bool MitKundenbestellung { get; set; }

    //Zusatzdaten
    public Bestellkonditionen Bestellkonditionen { get; set; }
    /// <summary>
    /// Backing field that Equals and GetHashCode read directly; the setter stores the value first
    /// and then raises the notification.
    /// </summary>
    private String _LieferscheinNr;
    public String LieferscheinNr
    {
      get { return _LieferscheinNr; }
      set
      {
        _LieferscheinNr = value;
        OnPropertyChanged(() => LieferscheinNr);
      }
    }
    public DateTime Liefertermin { get; set; }
    public DruckVorgabe DruckVorgabe { get; set; }
    public string RechnungsNr { get; set; }
    public DateTime? Rechnungsdatum { get; set; }
    public int Valuta { get; set; }
    public string Beig { get; set; }
    public bool UvpAktivieren { get; set; }
    public bool AufAktuelleSaisonAendern { get; set; }
    public bool Direktdruck { get; set; }
    public bool DisposNichtReduzieren { get; set; }
    public bool RestDisposStornieren { get; set; }
    public int BestNr { get; set; }
    public int LfdNr { get; set; }
    public int BestKeyFili { get; set; }
    public bool DisposSindAbgeglichen { get; set; }

    public bool VerteilungDurchfuehren { get; set; }
    public int KeyVert { get; set; }

    #endregion

    /// <summary>
    /// Builds a log line from the article number, group key and order and distribution keys. It
    /// dereferences Artikel.Grunddaten, so Artikel must be set before this is called.
    /// </summary>
    public override string ToString()
    {
      return string.Format("ArtNr {0} KeyAgru {1} BestNr {2} LfdNr {3} BestKeyFili {4} KeyVert {5} VerteilungDurchfuehren {6} LieferscheinNr {7}", this.Artikel.Grunddaten.agru_anr, Artikel.Grunddaten.agru_key_agru, this.BestNr, this.LfdNr, this.BestKeyFili, KeyVert, VerteilungDurchfuehren, LieferscheinNr);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference. RestDispoMengen,
    /// MitKundenbestellung, VerteilungDurchfuehren and KeyVert take no part, so two instances that
    /// differ only there are equal. Mengen is compared through the IstGleich extension, not by
    /// reference.
    /// </summary>
    public bool Equals(WareneingangBuchungsParameter other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }

      if (ReferenceEquals(this, other))
      {
        return true;
      }

      return string.Equals(_LieferscheinNr, other._LieferscheinNr) && Equals(Artikel, other.Artikel) && Mengen.IstGleich(other.Mengen) && Equals(Bestellkonditionen, other.Bestellkonditionen) && Liefertermin.Equals(other.Liefertermin) && Equals(DruckVorgabe, other.DruckVorgabe) && string.Equals(RechnungsNr, other.RechnungsNr) && Rechnungsdatum.Equals(other.Rechnungsdatum) && Valuta == other.Valuta && string.Equals(Beig, other.Beig) && UvpAktivieren.Equals(other.UvpAktivieren) && AufAktuelleSaisonAendern.Equals(other.AufAktuelleSaisonAendern) && Direktdruck.Equals(other.Direktdruck) && DisposNichtReduzieren.Equals(other.DisposNichtReduzieren) && RestDisposStornieren.Equals(other.RestDisposStornieren) && BestNr == other.BestNr && LfdNr == other.LfdNr && BestKeyFili == other.BestKeyFili && DisposSindAbgeglichen.Equals(other.DisposSindAbgeglichen);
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

      // Requires the exact same runtime type, so an instance of a derived class never equals a
      // base instance through this overload.
      if (obj.GetType() != GetType())
      {
        return false;
      }

      return Equals((WareneingangBuchungsParameter)obj);
    }

    public override int GetHashCode()
    {
      // unchecked lets the multiply-and-xor chain wrap on overflow instead of throwing. Each step
      // multiplies the running value by 397 and xors in the next field; for example, a running
      // value of 5 and a next hash of 2 give 5*397 ^ 2 = 1985 ^ 2 = 1987.
      unchecked
      {
        int hashCode = (_LieferscheinNr != null ? _LieferscheinNr.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (Artikel != null ? Artikel.GetHashCode() : 0);
        // Only the number of entries in Mengen enters the hash, not their contents, so parameter
        // sets with different quantities but the same count hash alike and are told apart by
        // Equals.
        hashCode = (hashCode * 397) ^ (Mengen != null ? Mengen.Count : 0);
        hashCode = (hashCode * 397) ^ (Bestellkonditionen != null ? Bestellkonditionen.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ Liefertermin.GetHashCode();
        hashCode = (hashCode * 397) ^ (DruckVorgabe != null ? DruckVorgabe.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (RechnungsNr != null ? RechnungsNr.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ Rechnungsdatum.GetHashCode();
        hashCode = (hashCode * 397) ^ Valuta;
        hashCode = (hashCode * 397) ^ (Beig != null ? Beig.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ UvpAktivieren.GetHashCode();
        hashCode = (hashCode * 397) ^ AufAktuelleSaisonAendern.GetHashCode();
        hashCode = (hashCode * 397) ^ Direktdruck.GetHashCode();
        hashCode = (hashCode * 397) ^ DisposNichtReduzieren.GetHashCode();
        hashCode = (hashCode * 397) ^ RestDisposStornieren.GetHashCode();
        hashCode = (hashCode * 397) ^ BestNr;
        hashCode = (hashCode * 397) ^ LfdNr;
        hashCode = (hashCode * 397) ^ BestKeyFili;
        hashCode = (hashCode * 397) ^ DisposSindAbgeglichen.GetHashCode();
        return hashCode;
      }
    }

    /// <summary>
    /// object.Equals(left, right) is true for two nulls, false if only one is null, and otherwise
    /// calls the overridden Equals(object), so neither operand needs its own null check.
    /// </summary>
    public static bool operator ==(WareneingangBuchungsParameter left, WareneingangBuchungsParameter right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(WareneingangBuchungsParameter left, WareneingangBuchungsParameter right)
    {
      return !Equals(left, right);
    }
  }
}
