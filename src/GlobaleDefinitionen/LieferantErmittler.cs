using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Works out the suppliers that an article's barcodes belong to, with one list entry for each
  /// barcode.
  /// </summary>
  public class LieferantErmittler : ILieferantErmittler
  {
    /// <summary>
    /// Vergleicht wie häufig ein Lieferant in der Auflistung vorkommt.
    /// </summary>
    /// <param name="barcodes">Die verglichenen Barcodes.</param>
    /// <returns>Eine Liste mit allen vorkommenden Lieferanten.</returns>
    public IList<int> Ermittle(IList<AeanAnzeige> barcodes)
    {
      var keyLiefList = _ErmittleLieferantenAus(barcodes);

      // The article-level flags are taken from the first entry, so the list must not be empty, or
      // indexing throws.
      _AktualisiereLieferantenFuerManuellenArtikel(keyLiefList, barcodes[0].agru_manueller_artikel);
      _AktualisiereLieferantenFuerNichtEdiArtikel(keyLiefList, barcodes[0].agru_key_lief, barcodes[0].agru_edi_artikel);
      return keyLiefList;
    }

    /// <summary>
    /// Ermittelt die Lieferanten.
    /// </summary>
    /// <param name="barcodes">Die verglichenen Barcodes.</param>
    /// <returns>Die ermittelten Lieferanten.</returns>
    private IList<int> _ErmittleLieferantenAus(IEnumerable<AeanAnzeige> barcodes)
    {
      // Counts barcodes per supplier and position reference; entries without a supplier key are
      // ignored.
      var countLieferantenPerPosRef = barcodes
        .Where(x => x.aean_key_lief.HasValue)
        .GroupBy(b => new { b.aean_key_lief, b.aean_pos_ref })
        .Select(g => new { KeyLief = g.Key.aean_key_lief, g.Key.aean_pos_ref, Count = g.Count()})
        .OrderBy(x => x.KeyLief)
        .ThenBy(x => x.Count)
        .ToList();

      // For each supplier only its largest count across position references is kept. Example:
      // supplier 5 with 2 codes on one reference and 3 on another adds 5 three times.
      var maxPerKeyLief = countLieferantenPerPosRef
        .GroupBy(x => x.KeyLief)
        .Select(g => new { g.Key, Max = countLieferantenPerPosRef.Where(x => x.KeyLief == g.Key).Max(x => x.Count)})
        .ToList();

      var liste = new List<int>();
      foreach (var maxCount in maxPerKeyLief)
      {
        for (int j = 0; j < maxCount.Max; j++)
        {
          liste.Add(maxCount.Key.Value);
        }
      }
      // Sorted ascending, so negative keys come first.
      return liste.OrderBy(lief => lief).ToList();
    }

    /// <summary>
    /// Erweitert die Lieferantenliste um den Hersteller, falls der Artikel ein manueller Artikel ist.
    /// </summary>
    /// <param name="lieferanten">Die Lieferanten.</param>
    /// <param name="istManuellerArtikel">Es war ein manueller Artikel enthalten.</param>
    private void _AktualisiereLieferantenFuerManuellenArtikel(IList<int> lieferanten, bool istManuellerArtikel)
    {
      // The manufacturer is only added for a manual article where some supplier key occurs but no
      // positive one yet.
      if (!istManuellerArtikel || !lieferanten.Any() || _WurdeHerstellerBarcodeErfasst(lieferanten))
      {
        return;
      }
      // Uses the negated first key; the list holds only keys of zero or below at this point.
      _FuegeHerstellerInDieListeHinzu(lieferanten, -lieferanten[0]);
    }

    /// <summary>
    /// Ermittelt, ob der Hersteller-Barcode erfasst wurde.
    /// </summary>
    /// <param name="lieferanten">Die Lieferanten.</param>
    /// <returns>True, wenn der Hersteller-Barcode erfasst wurde, sonst false.</returns>
    private bool _WurdeHerstellerBarcodeErfasst(IEnumerable<int> lieferanten)
    {
      return lieferanten.Any(keyLief => keyLief > 0);
    }

    /// <summary>
    /// Fügt den Hersteller in die Lieferantenliste hinzu.
    /// </summary>
    /// <param name="lieferanten">Die Liste in die der Hersteller hinzugefügt werden soll.</param>
    /// <param name="keylief">Der key lief.</param>
    private void _FuegeHerstellerInDieListeHinzu(IList<int> lieferanten, int keylief)
    {
      lieferanten.Add(keylief);
    }

    /// <summary>
    /// Aktualisiert die Liste der Lieferanten. Wenn der Artikel kein Edi-Artikel ist und es keine Barcodeerfassung gegeben
    /// hat, wird der Hersteller als Lieferant angehängt.
    /// </summary>
    /// <param name="lieferanten">Die Liste der Lieferanten.</param>
    /// <param name="agruKeyLief">Der Lief-Key des Herstellers des Artikels.</param>
    /// <param name="istEdiArtikel">Ist ein EDI-Artikel.</param>
    private void _AktualisiereLieferantenFuerNichtEdiArtikel(IList<int> lieferanten, int agruKeyLief, bool istEdiArtikel)
    {
      if (_PruefGueltigenHestellerFuerNichtEdiArtikel(lieferanten, istEdiArtikel))
      {
        _FuegeHerstellerInDieListeHinzu(lieferanten, agruKeyLief);
      }
    }

    /// <summary>
    /// Prüft, ob es sich um einen gültigen Lieferanten handelt.
    /// </summary>
    /// <param name="lieferanten">Die Lieferanten.</param>
    /// <param name="istEdiArtikel">Ist ein EDI-Artikel.</param>
    /// <returns>True, wenn der Hersteller ist, sonst false.</returns>
    private bool _PruefGueltigenHestellerFuerNichtEdiArtikel(IEnumerable<int> lieferanten, bool istEdiArtikel)
    {
      // The manufacturer is added only for a non-EDI article with no supplier found at all,
      // including one added by the manual step.
      return (!istEdiArtikel && !lieferanten.Any());
    }
  }
}
