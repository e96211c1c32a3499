using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Turns one barcode row of an article into the Aean records to be saved: new, changed or deleted
  /// entries, numbered by a running counter.
  /// </summary>
  public class BarcodeZeileInAeanWandler : IBarcodeZeileInAeanWandler
  {
    /// <summary>
    /// Set on every Wandle call and read while building records, so one instance must not serve two
    /// calls at once.
    /// </summary>
    private byte _Mandant;

    /// <summary>
    /// Delegate zur Lieferung des aktuellen Datum.
    /// </summary>
    public Func<DateTime> _AktuellesDatum = () => DateTime.Now;

    /// <summary>
    /// Wandelt die BarcodeZeile in EAN Element(e).
    /// </summary>
    /// <param name="barcodeZeile">Die Barcodezeile</param>
    /// <param name="mandant">Der aktuelle Mandant</param>
    /// <returns>Eine Liste der Aeans.</returns>
    public IList<Aean> Wandle(BarcodeZeile barcodeZeile, byte mandant)
    {
      _Mandant = mandant;
      // When no barcode is flagged as changed, nothing is written, even if codes are blank or the
      // counter has gaps.
      return _HatDieBarcodezeileAenderungen(barcodeZeile) ? _ErstelleAeanListe(barcodeZeile) : new List<Aean>();
    }

    /// <summary>
    /// Prüft, ob eine Änderung vorliegt.
    /// </summary>
    /// <param name="barcodeZeile">Die zu prüfende BarcodezZeile.</param>
    /// <returns>True, wenn Änderungen am Barcode vorgenommen wurden, sonst false.</returns>
    private bool _HatDieBarcodezeileAenderungen(BarcodeZeile barcodeZeile)
    {
      return barcodeZeile.Barcodes != null && barcodeZeile.Barcodes.Any(b => b.HatAenderungen);
    }

    /// <summary>
    /// Erstellt die AEAN Liste.
    /// </summary>
    /// <param name="barcodeZeile">Die zu wandelnde Barcodezeile.</param>
    /// <returns>Die ermittelten Änderungen.</returns>
    private IList<Aean> _ErstelleAeanListe(BarcodeZeile barcodeZeile)
    {
      List<Aean> aeanListe = new List<Aean>();
      // Short counter that renumbers the non-empty barcodes from 1 without gaps; it wraps past
      // 32767.
      short counter = 0;
      for (var i = 0; i < barcodeZeile.Barcodes.Count; i++)
      {
        var barcode = barcodeZeile.Barcodes[i];
        if (barcode.HatAenderungen)
        {
          // Only changed barcodes are cleaned, so a stored whitespace-only code stays as it is and
          // still takes a number.
          barcode.Code = _BarcodeBereinigen(barcode.Code);
        }
        if (!string.IsNullOrEmpty(barcode.Code))
        {
          // IPOS barcodes never produce a record here; they take a number only when AeanKeyLief is
          // negative, and a null key does not count.
          if (barcode.IstIposBarcode)
          {
            if (barcode.AeanKeyLief < 0)
            {
              counter += 1;
            }
          }
          else if (barcode.AeanCounter == counter + 1 && !barcode.HatAenderungen)
          {
            counter += 1;
          }
          else
          {
            // Everything else (changed, or moved to a new number) is written again under the new
            // counter.
            counter += 1;
            var aean = _ErstelleAeanAus(counter, barcodeZeile, barcode);
            aean.Status = _ErmittleStatus(counter, barcodeZeile.Barcodes);
            aeanListe.Add(aean);
          }
        }
      }

      // After renumbering, stored numbers above the final counter are left over. Example: counters
      // 1..3 with the second code blanked gives counter 2, so counter 3 is deleted. Max throws on
      // an empty Barcodes list.
      if (counter < barcodeZeile.Barcodes.Max(b => b.AeanCounter))
      {
        // The deletion record keeps the old counter and the current code of that barcode.
        foreach (var barcode in barcodeZeile.Barcodes.Where(b => b.AeanCounter > counter))
        {
          var aean = _ErstelleAeanAus(barcode.AeanCounter, barcodeZeile, barcode);
          aean.Status = ElementStatus.Geloescht;
          aeanListe.Add(aean);
        }
      }

      return aeanListe;
    }

    /// <summary>
    /// Hilfsmethode zum Erstellen einer AEAN
    /// </summary>
    /// <param name="counter">Der Séquenz-Wert</param>
    /// <param name="barcodeZeile">Die Barcodezeile in der der Barcode enthalten ist.</param>
    /// <param name="barcode">Der Barcode für den die AEAN erstellt werden soll.</param>
    /// <returns>Die erstellte AEAN.</returns>
    private Aean _ErstelleAeanAus(short counter, BarcodeZeile barcodeZeile, Barcode barcode)
      => new Aean
      {
        aean_mandant = _Mandant,
        aean_key_agru = barcodeZeile.AeanKeyAgru,
        aean_key_aaus = barcodeZeile.AeanKeyAaus,
        aean_editdat = _AktuellesDatum(),
        aean_counter = counter,
        aean_pos_ref = barcodeZeile.AeanPosRef,
        aean_ean13 = barcode.Code,
        aean_key_lief = barcode.AeanKeyLief,
        aean_editdat_edi_ean = _SetzeAeanEditdatEdiEan(barcode)
      };

    /// <summary>
    /// Wandelt Codes, die nur aus Leerzeichen bestehen, in einen leeren String.
    /// </summary>
    /// <param name="code">Der code der bereinigt werden soll.</param>
    /// <returns>Der bereinigte code.</returns>
    private string _BarcodeBereinigen(string code)
    {
      if (string.IsNullOrEmpty(code))
      {
        return code;
      }
      // A code made only of whitespace counts as empty and is skipped by the caller.
      return code.All(char.IsWhiteSpace) ? string.Empty : code;
    }

    /// <summary>
    /// Der Wert wird nur gesetzt, wenn der Barcode kein reiner EDI-Barcode ist
    /// und die Lieferantennummer von Hand für den Barcode eingegeben wurde.
    /// </summary>
    /// <param name="barcode">Der Barcode.</param>
    /// <returns>Das aktuelle Datum oder null.</returns>
    private DateTime? _SetzeAeanEditdatEdiEan(Barcode barcode)
    {
      if (barcode.IstEdiBarcode && !barcode.IstManuellerBarcode)
      {
        return null;
      }
      // The date is set only when a supplier key exists and the barcode was changed in this edit.
      return (barcode.AeanKeyLief.HasValue && barcode.HatAenderungen) ? _AktuellesDatum() : (DateTime?)null;
    }

    /// <summary>
    /// Ermittelt den ElementStatus der gerade erstellten AEAN Liste.
    /// </summary>
    /// <param name="counter">Der aktuelle Counter-Wert.</param>
    /// <param name="barcodes">Die Barcodes</param>
    /// <returns>Der ermittelte ElementStatus.</returns>
    private ElementStatus _ErmittleStatus(short counter, IEnumerable<Barcode> barcodes)
    {
      // If a barcode already held this number, the record replaces an existing row, otherwise a
      // new row is inserted.
      var barcode = barcodes.FirstOrDefault(b => b.AeanCounter == counter);
      return (barcode != null) ? ElementStatus.Geaendert : ElementStatus.Neu;
    }
  }
}
