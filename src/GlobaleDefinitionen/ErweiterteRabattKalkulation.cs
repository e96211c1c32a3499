using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Kalkuliert die Rabate für einen Artikel anhand von übergebenen Akek-Dtasätzen.
  /// </summary>
  public class ErweiterteRabattKalkulation : IErweiterteRabattKalkulation
  {
    /// <summary>
    /// Gibt die Anzahl der Valutatage zurück.
    /// </summary>
    public decimal ValutaTage { get; set; }

    /// <summary>
    /// Berechnet Rabatte auf Basis einer Akek-Liste.
    /// </summary>
    /// <param name="parameter">Das Objekt mit den für die Berechnung nötigen Attributen.</param>
    /// <returns>Den errechneten Rabatt.</returns>
    public decimal BerechneRabatt(RabatteBerechnenParameter parameter)
    {
      // Payment days are reset per call, so the property only reflects the latest calculation.
      decimal summierteRabatt = 0;
      ValutaTage = 0;
      // Order discount first, then article discount when flagged as 'at start'; otherwise after
      // the conditions in reverse order. The order matters for chained discounts.
      if (parameter.AuftragsrabattAmAnfang)
      {
        _BerechneRabatt(parameter.SummierungsArtAuftrag, parameter.Auftragsrabatt, ref summierteRabatt);
      }
      if (parameter.ArtikelrabattAmAnfang)
      {
        _BerechneRabatt(parameter.SummierungsArtArtikel, parameter.Artikelrabatt, ref summierteRabatt);
      }

      _BerechneAusAkekListe(parameter.AkekListe, ref summierteRabatt, parameter.KeyFili);

      if (!parameter.ArtikelrabattAmAnfang)
      {
        _BerechneRabatt(parameter.SummierungsArtArtikel, parameter.Artikelrabatt, ref summierteRabatt);
      }
      if (!parameter.AuftragsrabattAmAnfang)
      {
        _BerechneRabatt(parameter.SummierungsArtAuftrag, parameter.Auftragsrabatt, ref summierteRabatt);
      }

      return summierteRabatt;
    }

    /// <summary>
    /// Berechnet den Rabatt.
    /// </summary>
    /// <param name="summierungsArt">Die Summierungsart in der der Rabatt summiert werden soll.</param>
    /// <param name="rabatt">Der neue Rabatt.</param>
    /// <param name="gesamtRabatt">Der Gesamtrabatt.</param>
    private void _BerechneRabatt(RabattSummierungsArt summierungsArt, decimal rabatt, ref decimal gesamtRabatt)
    {
      if (summierungsArt == RabattSummierungsArt.Prozent)
      {
        _BerechneRabattKette(rabatt, ref gesamtRabatt);
      }
      else
      {
        _BerechneRabattAdditiv(rabatt, ref gesamtRabatt);
      }
    }

    /// <summary>
    /// Berechnet den Kettenrabatt.
    /// </summary>
    /// <param name="rabatt">Der neue Rabatt.</param>
    /// <param name="gesamtRabatt">Der Gesamtrabatt.</param>
    private void _BerechneRabattKette(decimal rabatt, ref decimal gesamtRabatt)
    {
      // Chains a discount on what is left, e.g. a total of 10 and a new 20 gives 10 + 90/100*20 =
      // 28, rounded to 2 decimals.
      gesamtRabatt += Math.Round((100 - gesamtRabatt) / 100 * rabatt, 2);
    }

    /// <summary>
    /// Berechnet den additiven Rabatt.
    /// </summary>
    /// <param name="rabatt">Der neue Rabatt.</param>
    /// <param name="gesamtRabatt">Der Gesamtrabatt.</param>
    private void _BerechneRabattAdditiv(decimal rabatt, ref decimal gesamtRabatt)
    {
      // Additive discounts are simply added, e.g. 10 + 20 = 30.
      gesamtRabatt += rabatt;
    }

    /// <summary>
    /// Berechnet die Rabatte einer Akek-Liste.
    /// </summary>
    /// <param name="akekListe">Die zu verarbeitende Akek-Liste.</param>
    /// <param name="gesamtRabatt">Der Gesamtrabatt.</param>
    /// <param name="keyFili">Die Filialnummer, für die der Rabatt berechnet/ermittelt werden soll.</param>
    private void _BerechneAusAkekListe(IEnumerable<Akek> akekListe, ref decimal gesamtRabatt, int keyFili)
    {
      IEnumerable<Akek> _akekListe;
      // Nur diese Rabatte anwenden, die auf die Filliale abgestimmt sind bzw. keine Filiale zugeordnet haben.
      if (keyFili != 0)
      {
        _akekListe = akekListe
          .Where(x => x.akek_key_fili == keyFili || x.akek_key_fili == null);
      }
      else
      {
        // Nur diese Rabatte anwenden, die keiner Filiale zugeordnet sind.
        _akekListe = akekListe.Where(x => x.akek_key_fili == null);
      }
      // Inactive rows are skipped; rows of any other summing type add nothing to the discount.
      foreach (var akek in _akekListe.Where(x => x.akek_aktiv))
      {
        // Rows of type 7 add their staffel value to the payment days and are also counted as a
        // discount.
        if (akek.akek_key_raba == 7)
        {
          _AddiereTage(akek);
        }
        if (akek.SummierungsArt == RabattSummierungsArt.Prozent)
        {
          _BerechneRabattKette(akek.akek_rabatt, ref gesamtRabatt);
        }
        else if (akek.SummierungsArt == RabattSummierungsArt.Additiv)
        {
          _BerechneRabattAdditiv(akek.akek_rabatt, ref gesamtRabatt);
        }
      }
    }

    /// <summary>
    /// Berechnet anhand des AKEK/Staffel Wertes valuta.
    /// </summary>
    /// <param name="akek">Die AKEK-Anzeige.</param>
    private void _AddiereTage(Akek akek)
    {
      // Only a staffel value that is present and not zero is added to the payment days.
      if (akek.akek_staffel != null && (akek.akek_staffel != 0 || akek.akek_staffel == null))
      {
        ValutaTage += (akek.akek_staffel ?? 0);
      }
    }
  }
}
