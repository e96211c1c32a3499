/*
 * Builds a ListenArtikel from an Artikel by copying numbers, descriptions and keys from Grunddaten
 * and Ausfuehrung. It bundles the price list and keys into a new Bestellkonditionen, then attaches
 * the caller's error object.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace GlobaleDefinitionen.Artikelverwaltung
{
  /// <summary>
  /// Wandelt einen <see cref="Artikel" /> in einen <see cref="ListenArtikel" />.
  /// </summary>
  public class InListenArtikelWandler : IInListenArtikelWandler
  {
    /// <summary>
    /// Erzeugt <see cref="ListenArtikel" /> aus <see cref="Artikel" />
    /// </summary>
    /// <param name="element">Quellobjekt</param>
    /// <param name="fehler">Das Fehlerobjekt, das dem Listenartikel mitgegeben wird.</param>
    /// <returns></returns>
    public ListenArtikel ErzeugeListenArtikel(Artikel element, FehlerObjekt fehler)
    {
      // Artikelpreise must be set; its Preise are copied into a new ObservableCollection below, so
      // adding or removing entries on the result leaves the source list unchanged.
      var artikelPreise = element.Artikelpreise.Preise;

      // The supplier short name is read only for an Artikeldaten; for any other Artikel, Lieferant
      // and HerstellerKurzBez stay null.
      var artikelListItem = new ListenArtikel
      {
        Artikelnummer = element.Grunddaten.agru_anr,
        BestellNrHersteller = element.Ausfuehrung.aaus_lianr,
        Modell = element.Grunddaten.agru_libez,
        ArtikelKey = element.Grunddaten.agru_key_agru,
        Bestellkonditionen = new Bestellkonditionen
        {
          Artikelpreise = new Artikelpreise { Preise = new ObservableCollection<PreisPosition>(artikelPreise.ToList()) },
          KeyAgru = element.Grunddaten.agru_key_agru,
          KeyAaus = element.Ausfuehrung.aaus_key_aaus,
          KeyLief = element.Grunddaten.agru_key_lief,
          Lieferant = (element as Artikeldaten)?.Weitere.lief_kurz
        },
        HerstellerKurzBez = (element as Artikeldaten)?.Weitere.lief_kurz,
        Bild = element.Ausfuehrung.ArtikelImage,
        FehlerObjekt = fehler
      };

      return artikelListItem;
    }
  }
}
