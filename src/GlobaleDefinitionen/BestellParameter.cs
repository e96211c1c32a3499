/*
 * Print options for order letters, passed as presenter parameters, with value equality and a
 * matching hash. Filialweise is computed from Gruppierung. Both Filialweise and IposSelviro carry
 * IgnoreDataMember, so neither travels through the data contract. Because equality includes
 * IposSelviro, a deserialized copy of an instance with IposSelviro true compares unequal to the
 * original, since the copy's flag comes back false.
 */
namespace GlobaleDefinitionen
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  /// <summary>
  /// Print options for a run of order letters. Instances compare by value over all stored options,
  /// IposSelviro included.
  /// </summary>
  [DataContract]
  public class BestellParameter : IPresenterParameter, System.IEquatable<BestellParameter>
  {
    [DataMember]
    public bool DruckBestellBrief { get; set; }

    [DataMember]
    public bool BestellbriefMitFilialadressen { get; set; }

    [DataMember]
    public BestellBriefGruppierung Gruppierung { get; set; }

    [DataMember]
    public string Sortierung { get; set; }

    /// <summary>
    /// Order numbers as a list. BestellNrListeAlsString holds a text form that is compared and
    /// hashed separately, and nothing here keeps the two in step.
    /// </summary>
    [DataMember]
    public IList<int> BestellNr { get; set; }

    [DataMember]
    public string BestellNrListeAlsString { get; set; }

    [DataMember]
    public string DruckLayout { get; set; }

    [IgnoreDataMember]
    public bool Filialweise
    {
      // True only for the FilialeArtikelFilialweise grouping.
      get { return this.Gruppierung == BestellBriefGruppierung.FilialeArtikelFilialweise; }
    }

    [IgnoreDataMember]
    public bool IposSelviro { get; set; }

    public override string ToString()
    {
      // Leaves out Sortierung, the BestellNr list and IposSelviro.
      return string.Format(
        "Anschreiben {0} MitFilialadressen {1} Gruppierung {2} DruckLayout {3} BestellNr {4}", 
        this.DruckBestellBrief, 
        this.BestellbriefMitFilialadressen, 
        this.Gruppierung, 
        this.DruckLayout, 
        this.BestellNrListeAlsString);
    }

    public bool Equals(BestellParameter other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }

      if (ReferenceEquals(this, other))
      {
        return true;
      }

      // BestellNr goes through object.Equals, which for a List<int> means the same instance. Two
      // separately built lists with the same numbers therefore make the parameters unequal, while
      // BestellNrListeAlsString is compared as text.
      return this.DruckBestellBrief.Equals(other.DruckBestellBrief) && this.BestellbriefMitFilialadressen.Equals(other.BestellbriefMitFilialadressen) && this.Gruppierung == other.Gruppierung && string.Equals(this.Sortierung, other.Sortierung) && Equals(this.BestellNr, other.BestellNr) && string.Equals(this.BestellNrListeAlsString, other.BestellNrListeAlsString) && string.Equals(this.DruckLayout, other.DruckLayout) && this.IposSelviro.Equals(other.IposSelviro);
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

      if (obj.GetType() != this.GetType())
      {
        return false;
      }

      return this.Equals((BestellParameter)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        var hashCode = this.DruckBestellBrief.GetHashCode();
        hashCode = (hashCode * 397) ^ this.BestellbriefMitFilialadressen.GetHashCode();
        hashCode = (hashCode * 397) ^ (int)this.Gruppierung;
        hashCode = (hashCode * 397) ^ (this.Sortierung != null ? this.Sortierung.GetHashCode() : 0);
        // Uses the list's own hash, consistent with the list comparison in Equals.
        hashCode = (hashCode * 397) ^ (this.BestellNr != null ? this.BestellNr.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (this.BestellNrListeAlsString != null ? this.BestellNrListeAlsString.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (this.DruckLayout != null ? this.DruckLayout.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ this.IposSelviro.GetHashCode();
        return hashCode;
      }
    }
  }
}
