using System;
using System.Globalization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
  public class BestellBriefBelegTextHelper : BelegTextHelperBasis<BestellBrief>, IBestellBriefBelegTextHelper
  {
    private IWinWaResourcenManager _Resourcen;

    /// <summary>
    /// Fragt das Postfach ab.
    /// </summary>
    public string Postfach { get; set; }

    /// <summary>
    /// Must be called before StandartTextFelderFuellen, because the number format reads the current
    /// culture from these resources.
    /// </summary>
    public void Initialisiere(IWinWaResourcenManager resourcen)
    {
      _Resourcen = resourcen;
    }

    /// <summary>
    /// Löst die Belegtexte auf.
    /// </summary>
    /// <param name="beleg">Der Bestellbrief</param>
    public override void BelegTexteAufloesen(BestellBrief beleg)
    {
    }

    /// <summary>
    /// Füllt die StandartTextFelder.
    /// </summary>
    /// <param name="beleg">Der Bestellbrief</param>
    public override void StandartTextFelderFuellen(BestellBrief beleg)
    {
      // Uses the current date in the thread culture, not the culture from the resources.
      _SetzeText("[Datum]", DateTime.Now.ToShortDateString());
      _SetzeText("[KundenNr]", beleg.BestellbriefMitFilialadressen ? beleg.FilialKundenNr : beleg.KundenNr);
      _SetzeText("[UstStrIdNr]", beleg.UstStrIdNr);
      _SetzeText("[MitgliedsNr]", beleg.MitgliedsNr);
      _SetzeText("[AuftragsNr]", beleg.AuftragsNr);
      _SetzeText("[LiefWaer]", beleg.LieferantenWaehrung);
      // Quantity uses the invariant culture and no decimals, e.g. 1234 becomes "1,234", whatever
      // the current culture is.
      _SetzeText("[GesamtMenge]", beleg.GesamtMenge.ToString("N0", CultureInfo.InvariantCulture));
      // The total value uses two decimals in the resource culture's number format.
      _SetzeText("[GesamtWert]", beleg.GesamtWert.ToString("N2", _ErmittleAktuellesNumberFormat()));
      _SetzeText("[FilialAdresse]", ErstelleFilialaadresse(beleg));
    }

    private NumberFormatInfo _ErmittleAktuellesNumberFormat()
    {
      return new CultureInfo(_Resourcen.AktuelleKultur).NumberFormat;
    }

    public string ErstelleLieferantenadresse(BestellBrief beleg)
    {
      return _ErstelleAus(beleg.Kopf.Adre);
    }

    /// <summary>
    /// Erstellt die Filial-Adresse.
    /// </summary>
    /// <param name="beleg">Im Beleg enthält sich, ob die Filial-Adresse erstellt werden soll.</param>
    /// <returns></returns>
    public string ErstelleFilialaadresse(BestellBrief beleg)
    {
      // Empty when no branch short name is set, or when it is set but no branch object is loaded.
      return !string.IsNullOrWhiteSpace(beleg.FilialKurz) ? beleg.Filiale == null ? string.Empty : _ErstelleAus(beleg.Filiale.Adre) : string.Empty;
    }

    /// <summary>
    /// Erstellt aus des Daten des <see cref="Adre" />-Datensatz eine Anschrift
    /// gemäß des in den Resourcen definierten Anschriftsformates.
    /// </summary>
    /// <param name="adre">Die Adresse mit der Anschrift</param>
    /// <returns>Der fertige Anschrift-String</returns>
    private string _ErstelleAus(Adre adre)
    {
      // Same address layout as BelegTextHelper._ErstelleAus, but always uses the default format,
      // with no resource template.
      var strasse = string.IsNullOrWhiteSpace(adre.adre_pofa) ? adre.adre_strasse : Postfach;
      var hausnummer = string.IsNullOrWhiteSpace(adre.adre_pofa) ? adre.adre_hausnummer : adre.adre_pofa;
      var plz = string.IsNullOrWhiteSpace(adre.adre_pofa) ? adre.adre_plz : adre.adre_plzpofa;

      // The country code goes in front of the postcode, e.g. "A-1010".
      if (!string.IsNullOrEmpty(adre.adre_land) && !string.IsNullOrEmpty(plz))
      {
        plz = string.Format("{0}-{1}", adre.adre_land, plz);
      }
      var ort = string.IsNullOrWhiteSpace(adre.adre_pofa) ? adre.adre_ort : adre.adre_pofa_ort;

      var anschrift = string.Format("{0}{1}<br>{2} {3}<br>{4} {5}",
        adre.adre_name1.WandleSonderZeichenInHtmlZeichenFuer(),
        string.IsNullOrEmpty(adre.adre_name2) ? string.Empty : "<br>" + adre.adre_name2.WandleSonderZeichenInHtmlZeichenFuer(),
        strasse.WandleSonderZeichenInHtmlZeichenFuer(),
        hausnummer.WandleSonderZeichenInHtmlZeichenFuer(),
        plz,
        ort.WandleSonderZeichenInHtmlZeichenFuer()
        );

      return _DefaultAdressformat.Replace("[KundenAnschrift]", anschrift);
    }
  }
}
