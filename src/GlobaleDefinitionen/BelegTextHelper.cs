using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Basisklasse, die Hilfsmethoden und Eigenschaften für andere Hilfsklassen zu den Beleg-Texten bereitstellt.
  /// </summary>
  public abstract class BelegTextHelper<T1> : BelegTextHelperBasis<T1>, IBelegTextHelper<T1>
    where T1 : class, IAbbildung
  {
    /// <summary>
    /// Fragt das Postfach ab.
    /// </summary>
    public string Postfach { get; set; }

    /// <summary>
    /// Erstellt aus des Daten des <see cref="Adre" />-Datensatz eine Anschrift
    /// gemäß des in den Resourcen definierten Anschriftsformates.
    /// </summary>
    /// <param name="adre">Die Adresse mit der Anschrift</param>
    /// <returns>Der fertige Anschrift-String</returns>
    protected string _ErstelleAus(Adre adre)
    {
      // When a PO box is present, the street line shows the Postfach label, and the house number,
      // postcode and town are taken from the PO box fields.
      var strasse = string.IsNullOrWhiteSpace(adre.adre_pofa) ? adre.adre_strasse : Postfach;
      var hausnummer = string.IsNullOrWhiteSpace(adre.adre_pofa) ? adre.adre_hausnummer : adre.adre_pofa;
      var plz = string.IsNullOrWhiteSpace(adre.adre_pofa) ? adre.adre_plz : adre.adre_plzpofa;

      // The country code is put in front of the postcode, e.g. land "D" and plz "12345" give
      // "D-12345".
      if (!string.IsNullOrEmpty(adre.adre_land) && !string.IsNullOrEmpty(plz))
      {
        plz = string.Format("{0}-{1}", adre.adre_land, plz);
      }
      var ort = string.IsNullOrWhiteSpace(adre.adre_pofa) ? adre.adre_ort : adre.adre_pofa_ort;

      // Parts are HTML-escaped and joined with <br>; name2 adds a line only when it is not empty.
      var anschrift = string.Format("{0}{1}<br>{2} {3}<br>{4} {5}",
        adre.adre_name1.WandleSonderZeichenInHtmlZeichenFuer(),
        string.IsNullOrEmpty(adre.adre_name2) ? string.Empty : "<br>" + adre.adre_name2.WandleSonderZeichenInHtmlZeichenFuer(),
        strasse.WandleSonderZeichenInHtmlZeichenFuer(),
        hausnummer.WandleSonderZeichenInHtmlZeichenFuer(),
        plz.WandleSonderZeichenInHtmlZeichenFuer(),
        ort.WandleSonderZeichenInHtmlZeichenFuer()
        );

      // A non-empty resource template takes priority; otherwise the default format is used.
      var vorlage = LiefereText("[LieferantenAnschriftRetoure]");

      if (string.IsNullOrEmpty(vorlage))
      {
        vorlage = _DefaultAdressformat;
      }

      return vorlage.Replace("[KundenAnschrift]", anschrift);
    }
  }
}
