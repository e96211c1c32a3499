/*
 * Serializable data for one order letter: the order head (Kopf), the client (Mandanten), the
 * branch, the article list, and a set of prepared text blocks and totals. Most header values are
 * read-only pass-throughs to Kopf or Mandanten. They fall back to 0, an empty string or null while
 * the source object is missing, so they reflect data only once those objects are assigned. The
 * branch-address flag is kept in step with every article: setting the flag pushes it onto the
 * current articles, and reading Artikel pushes it again, which also covers articles assigned after
 * the flag.
 */
namespace GlobaleDefinitionen
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  [DataContract]
  public class BestellBrief : AbbildungBasis
  {
    /// <summary>
    /// Backing list for Artikel; the getter returns this same list object, not a copy.
    /// </summary>
    private IList<BestellArtikel> _Artikel;
    /// <summary>
    /// Backing value of BestellbriefMitFilialadressen, which the sync helper copies onto each
    /// article.
    /// </summary>
    private bool _BestellbriefMitFilialadressen;

    [DataMember]
    public byte[] Logo
    {
      get
      {
        if (this.Mandanten != null)
        {
          return this.Mandanten.Logo;
        }

        return null;
      }
    }

    /// <summary>
    /// Set directly, unlike KeyMand and KeyLief, which are read from Mandanten and Kopf.
    /// </summary>
    [DataMember]
    public int KeyFili { get; set; }

    [DataMember]
    public int KeyMand
    {
      get
      {
        if (this.Mandanten != null)
        {
          return this.Mandanten.KeyMand;
        }

        return 0;
      }
    }

    [DataMember]
    public int KeyLief
    {
      get
      {
        if (this.Kopf != null)
        {
          return this.Kopf.KeyLief;
        }

        return 0;
      }
    }

    [DataMember]
    public string LiefKurz
    {
      get
      {
        if (this.Kopf != null)
        {
          return this.Kopf.LiefKurz;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public int BestellNr
    {
      get
      {
        if (this.Kopf != null)
        {
          return this.Kopf.BestellNr;
        }

        return 0;
      }
    }

    [DataMember]
    public DateTime? BestelltAm
    {
      get
      {
        if (this.Kopf != null)
        {
          return this.Kopf.BestelltAm;
        }

        return null;
      }
    }

    [DataMember]
    public string AuftragsNr
    {
      get
      {
        if (this.Kopf != null)
        {
          return this.Kopf.AuftragsNr;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public string UstStrIdNr
    {
      get
      {
        // Needs both the client and its Mans record; if either is missing, the result is empty.
        if (this.Mandanten != null && this.Mandanten.Mans != null)
        {
          return this.Mandanten.Mans.mans_ust_ident;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public string KundenNr
    {
      get
      {
        if (this.Kopf != null)
        {
          return this.Kopf.KundenNr;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public string LieferantenWaehrung
    {
      get
      {
        if (this.Kopf != null)
        {
          return this.Kopf.LieferantenWaehrung;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public string MitgliedsNr
    {
      get
      {
        if (this.Mandanten != null)
        {
          return this.Mandanten.MitgliedsNr;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public string MandantName
    {
      get
      {
        if (this.Mandanten != null)
        {
          return this.Mandanten.MandantName;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public BestellKopf Kopf { get; set; }

    [DataMember]
    public IList<BestellArtikel> Artikel
    {
      get
      {
        // Runs on every read so that articles replaced through the setter still receive the
        // current flag; the setter itself does not sync.
        this._SetzeBestellbriefMitFilialadresseBeiDenArtikelpositionen();
        return this._Artikel;
      }

      set
      {
        this._Artikel = value;
      }
    }

    /// <summary>
    /// Copies the letter's flag to every article in the backing list and does nothing while the
    /// list is null. Called from the flag setter and from the Artikel getter.
    /// </summary>
    private void _SetzeBestellbriefMitFilialadresseBeiDenArtikelpositionen()
    {
      if (this._Artikel != null)
      {
        foreach (var bestellArtikel in this._Artikel)
        {
          bestellArtikel.BestellbriefMitFilialadressen = this.BestellbriefMitFilialadressen;
        }
      }
    }

    [DataMember]
    public BestellMandant Mandanten { get; set; }

    [DataMember]
    public BestellFiliale Filiale { get; set; }

    [DataMember]
    public string Absenderzeile { get; set; }

    [DataMember]
    public string Anschrift { get; set; }

    [DataMember]
    public string LieferantenAnschrift { get; set; }

    [DataMember]
    public string Betreff { get; set; }

    [DataMember]
    public string Belegangaben { get; set; }

    [DataMember]
    public string Kopfzeile { get; set; }

    [DataMember]
    public string AdressFusszeile { get; set; }

    [DataMember]
    public string BelegFusszeile { get; set; }

    [DataMember]
    public string FilialInfo { get; set; }

    [DataMember]
    public string FilialKurz { get; set; }

    [DataMember]
    public string FilialKurzBrief { get; set; }

    [DataMember]
    public string Benutzer { get; set; }

    [DataMember]
    public bool FilialweiseDrucken { get; set; }

    [DataMember]
    public bool AnschreibenDrucken { get; set; }

    [DataMember]
    public string Sprache { get; set; }

    [DataMember]
    public string SubReport { get; set; }

    [DataMember]
    public decimal GesamtMenge { get; set; }

    [DataMember]
    public decimal GesamtWert { get; set; }

    [DataMember]
    public string DetailTitel { get; set; }

    [DataMember]
    public string FilialKundenNr { get; set; }

    [DataMember]
    public bool BestellbriefMitFilialadressen
    {
      get
      {
        return this._BestellbriefMitFilialadressen;
      }

      set
      {
        // Stored first so the helper copies the new value, not the old one.
        this._BestellbriefMitFilialadressen = value;
        this._SetzeBestellbriefMitFilialadresseBeiDenArtikelpositionen();
      }
    }

    /// <summary>
    /// Has no DataMember attribute, so the data contract serializer leaves it out of the serialized
    /// form.
    /// </summary>
    public byte Mandant { get; set; }
  }
}
