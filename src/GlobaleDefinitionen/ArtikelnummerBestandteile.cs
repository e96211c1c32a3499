/*
 * Maps parts of an article number to the article fields they fill. Each part class names an
 * Artikeleigenschaft, a field name and a display property name. Its AktualisiereArtikel writes an
 * EigenschaftsInformation's value and description into the article and then rebuilds the matching
 * display text. ArtikelnummerBestandteile is a list of parts: a caller first binds an article with
 * Aktualisiere, then passes values with Mit, which hands each one to the first part for that
 * property. The FEDAS updater rebuilds the combined agru_fedas code from its four pieces.
 */
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Variant whose four values are all assigned by the caller instead of being fixed by the class.
  /// </summary>
  public class ArtikelnummerBestandteil : IArtikelnummerBestandteil
  {
    /// <summary>
    /// Die Eigenschaft zu der dieser Artikelnummern-Bestandteil gehört.
    /// </summary>
    public Artikeleigenschaft Artikeleigenschaft { get; set; }

    /// <summary>
    /// Der Feldname des Bestandteils.
    /// </summary>
    public string Feldname { get; set; }

    /// <summary>
    /// Der Bezeichner des Bestandteils in der <see cref="Artikeldaten"/> Klasse.
    /// </summary>
    public string AnzeigePropertyName { get; set; }

    /// <summary>
    /// Gibt an ob der Eigenschaft auch ein Teil der kompletten Artikelnummer ist.
    /// </summary>
    public bool IstBestandteilArtikelNr { get; set; }

    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
    {
    }
  }

  public class ArtikelnummerBestandteilAbsatz : IArtikelnummerBestandteil
  {
    public Artikeleigenschaft Artikeleigenschaft { get { return Artikeleigenschaft.Absatz; } }
    public string Feldname { get { return "aaus_absa"; } }
    public string AnzeigePropertyName { get { return "AbsaSucheAnzeigeText"; } }
    public bool IstBestandteilArtikelNr { get; set; }

    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
    {
      artikel.Ausfuehrung.aaus_absa = info.Wert;
      artikel.Ausfuehrung.aaus_absabez = info.Bezeichnung;
      // The description is read back from Ausfuehrung after it has been set there, so both places
      // hold the same text before the display text is rebuilt.
      artikel.Weitere.absa_bez = artikel.Ausfuehrung.aaus_absabez;
      artikel.AktualisiereAnzeigeTextFuer(x => x.AbsaSucheAnzeigeText);
    }
  }

  public class ArtikelnummerBestandteilBranche : IArtikelnummerBestandteil
  {
    public Artikeleigenschaft Artikeleigenschaft { get { return Artikeleigenschaft.Branche; } }
    public string Feldname { get { return "agru_branche"; } }
    public string AnzeigePropertyName { get { return "BranSucheAnzeigeText"; } }
    public bool IstBestandteilArtikelNr { get; set; }

    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
    {
      artikel.Grunddaten.agru_branche = info.Wert;
      artikel.Weitere.bran_bez = info.Bezeichnung;
      artikel.AktualisiereAnzeigeTextFuer(x => x.BranSucheAnzeigeText);
    }
  }

  public class ArtikelnummerBestandteile : List<IArtikelnummerBestandteil>, IArtikelnummerBestandteile
  {
    /// <summary>
    /// This is set by Aktualisiere and used by every later Mit, and it stays null until
    /// Aktualisiere has been called.
    /// </summary>
    private Artikeldaten _Artikel;

    /// <summary>
    /// Returns the list itself so that binding and applying chain as
    /// Aktualisiere(artikel).Mit(info); Mit needs this call first.
    /// </summary>
    public IArtikelnummerBestandteile Aktualisiere(Artikeldaten artikel)
    {
      _Artikel = artikel;

      return this;
    }

    public void Mit(EigenschaftsInformation info)
    {
      IArtikelnummerBestandteil bestandteil = _ErmittleArtikelnummerBestandteilFuer(info);
      // When no part handles the property, the value is ignored without an error.
      if (bestandteil == null)
        return;

      bestandteil.AktualisiereArtikel(_Artikel, info);
    }

    public bool IstBestandteilDerArtikelnummer(string eigenschaft)
    {
      // Only parts flagged as belonging to the article number count. A name matches either the
      // field name or the display property name, case-sensitively; for example, "aaus_farbe" and
      // "FarbSucheAnzeigeText" both match the colour part when its flag is set.
      return this.Any(x => x.IstBestandteilArtikelNr && (x.Feldname.Equals(eigenschaft) || x.AnzeigePropertyName.Equals(eigenschaft)));
    }

    private IArtikelnummerBestandteil _ErmittleArtikelnummerBestandteilFuer(EigenschaftsInformation info)
    {
      // When the list holds two parts for the same property, the first one added wins.
      return this.FirstOrDefault(x => x.Artikeleigenschaft.Equals(info.Artikeleigenschaft));
    }
  }

  public class ArtikelnummerBestandteilErlebnis : IArtikelnummerBestandteil
  {
    public Artikeleigenschaft Artikeleigenschaft {get { return Artikeleigenschaft.Erlebnis; }}
    public string Feldname{get{return "agru_erlebnis";}}
    public string AnzeigePropertyName {get { return "ErleSucheAnzeigeText"; }}
    public bool IstBestandteilArtikelNr { get; set; }

    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
    {
      artikel.Grunddaten.agru_erlebnis = info.Wert;
      artikel.Weitere.erle_bez = info.Bezeichnung;
      artikel.AktualisiereAnzeigeTextFuer(x => x.ErleSucheAnzeigeText);
    }
  }

  public class ArtikelnummerBestandteilFarbe : IArtikelnummerBestandteil
  {
    public Artikeleigenschaft Artikeleigenschaft {get { return Artikeleigenschaft.Farbe; }}
    public string Feldname {get { return "aaus_farbe"; }}
    public string AnzeigePropertyName {get { return "FarbSucheAnzeigeText"; }}
    public bool IstBestandteilArtikelNr { get; set; }

    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
    {
      artikel.Ausfuehrung.aaus_farbe = info.Wert;
      artikel.Ausfuehrung.aaus_farbbez = info.Bezeichnung;
      artikel.Weitere.farb_bez = artikel.Ausfuehrung.aaus_farbbez;
      artikel.AktualisiereAnzeigeTextFuer(x => x.FarbSucheAnzeigeText);
    }
  }

  public class ArtikelnummerBestandteilFedasAktualisierer : IArtikelnummerBestandteilFedasAktualisierer
  {
    public void AktualisiereFedas(Artikeldaten artikel)
    {
      if (artikel == null || artikel.Grunddaten == null)
        return;

      // Missing pieces become blanks of widths 1, 2, 2 and 1, so the pieces that are present keep
      // their positions. For example, fkat "3", a null ferl, fhpt "12" and funt "5" give "3  125".
      // Pieces that are present are not padded.
      string fkat = artikel.Grunddaten.agru_fkat ?? " ";
      string ferl = artikel.Grunddaten.agru_ferl ?? "  ";
      string fhpt = artikel.Grunddaten.agru_fhpt ?? "  ";
      string funt = artikel.Grunddaten.agru_funt ?? " ";

      artikel.Grunddaten.agru_fedas = fkat + ferl + fhpt + funt;
      artikel.AktualisiereFedasTextBoxStatusOhneFkat();
    }
  }

  public class ArtikelnummerBestandteilFedasErlebnisbereich : ArtikelnummerBestandteilFedasAktualisierer, IArtikelnummerBestandteil
  {
    public Artikeleigenschaft Artikeleigenschaft { get { return Artikeleigenschaft.FEDAS_Erlebnisbereich; } }
    public string Feldname { get { return "agru_ferl"; } }
    public string AnzeigePropertyName {get { return "FerlSucheAnzeigeText"; }}
    public bool IstBestandteilArtikelNr { get; set; }

    public void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info)
    {
      // agru_ferl is set before AktualisiereFedas, so the rebuilt combined code already contains
      // the new value.
      artikel.Grunddaten.agru_ferl = info.Wert;
      AktualisiereFedas(artikel);
      artikel.Weitere.ferl_bez = info.Bezeichnung;
      artikel.AktualisiereAnzeigeTextFuer(x => x.FerlSucheAnzeigeText);
    }
  }
}
