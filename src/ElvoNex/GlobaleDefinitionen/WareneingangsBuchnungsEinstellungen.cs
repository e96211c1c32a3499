/*
 * Holds the settings entered for booking incoming goods: dates, delivery-note and invoice data,
 * branch keys and option flags. Equals compares all sixteen properties, and GetHashCode folds in
 * the same sixteen, so equal instances hash alike.
 */
namespace ElvoNex.GlobaleDefinitionen
{
  using System;

  /// <summary>
  /// No == operator is defined, so == on two instances still compares references; content
  /// comparison needs Equals.
  /// </summary>
  public class WareneingangsBuchnungsEinstellungen : IEquatable<WareneingangsBuchnungsEinstellungen>
  {
    public DateTime Eingangsdatum { get; set; }
    public string LieferscheinNr { get; set; }
    public string RechnungsNr { get; set; }
    public DateTime? Rechnungsdatum { get; set; }
    public int Valuta { get; set; }
    public string Beig { get; set; }
    public int KeyFiliUnverteilteMengen { get; set; }
    public bool UvpAktivieren { get; set; }
    public bool RestDisposStornieren { get; set; }
    public bool AufAktuelleSaisonAendern { get; set; }
    public bool Direktdruck { get; set; }
    public decimal Dadk { get; set; }
    public decimal Dadp { get; set; }
    public bool VerteilungDurchfuehren { get; set; }
    public int KeyVert { get; set; }
    public int KeyFiliAusgewaehlteFiliale { get; set; }

    /// <summary>
    /// DateTime and nullable DateTime compare by ticks and ignore DateTimeKind. Decimals compare by
    /// value, so 1.0m equals 1.00m.
    /// </summary>
    public bool Equals(WareneingangsBuchnungsEinstellungen other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }

      if (ReferenceEquals(this, other))
      {
        return true;
      }

      return Eingangsdatum.Equals(other.Eingangsdatum) && string.Equals(LieferscheinNr, other.LieferscheinNr) && string.Equals(RechnungsNr, other.RechnungsNr) && Rechnungsdatum.Equals(other.Rechnungsdatum) && Valuta == other.Valuta && string.Equals(Beig, other.Beig) && KeyFiliUnverteilteMengen == other.KeyFiliUnverteilteMengen && UvpAktivieren.Equals(other.UvpAktivieren) && RestDisposStornieren.Equals(other.RestDisposStornieren) && AufAktuelleSaisonAendern.Equals(other.AufAktuelleSaisonAendern) && Direktdruck.Equals(other.Direktdruck) && Dadk == other.Dadk && Dadp == other.Dadp && VerteilungDurchfuehren.Equals(other.VerteilungDurchfuehren) && KeyVert == other.KeyVert && KeyFiliAusgewaehlteFiliale == other.KeyFiliAusgewaehlteFiliale;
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

      // Requires an exact runtime type match, so a derived type never compares equal to this class
      // through Equals(object).
      if (obj.GetType() != this.GetType())
      {
        return false;
      }

      return this.Equals((WareneingangsBuchnungsEinstellungen)obj);
    }

    public override int GetHashCode()
    {
      // Each property is folded in as hash * 397 ^ next, and the result wraps on overflow. Null
      // strings contribute 0, and a null Rechnungsdatum also hashes to 0 through
      // Nullable.GetHashCode.
      unchecked
      {
        int hashCode = Eingangsdatum.GetHashCode();
        hashCode = (hashCode * 397) ^ (this.LieferscheinNr != null ? this.LieferscheinNr.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (this.RechnungsNr != null ? this.RechnungsNr.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ Rechnungsdatum.GetHashCode();
        hashCode = (hashCode * 397) ^ Valuta;
        hashCode = (hashCode * 397) ^ (this.Beig != null ? this.Beig.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ KeyFiliUnverteilteMengen;
        hashCode = (hashCode * 397) ^ UvpAktivieren.GetHashCode();
        hashCode = (hashCode * 397) ^ this.RestDisposStornieren.GetHashCode();
        hashCode = (hashCode * 397) ^ this.AufAktuelleSaisonAendern.GetHashCode();
        hashCode = (hashCode * 397) ^ this.Direktdruck.GetHashCode();
        hashCode = (hashCode * 397) ^ this.Dadk.GetHashCode();
        hashCode = (hashCode * 397) ^ this.Dadp.GetHashCode();
        hashCode = (hashCode * 397) ^ this.VerteilungDurchfuehren.GetHashCode();
        hashCode = (hashCode * 397) ^ this.KeyVert;
        hashCode = (hashCode * 397) ^ this.KeyFiliAusgewaehlteFiliale;
        return hashCode;
      }
    }
  }
}
