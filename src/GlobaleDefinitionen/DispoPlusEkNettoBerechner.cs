/*
 * Computes EK-Netto and Valuta for DispoPlus positions. For each position it turns branch key and
 * extended discount settings into RabatteBerechnenParameter and lets the discount calculation
 * total the discounts. That total, with gross price and costs, goes to the RabattErmittler. Valuta
 * is read back from the calculation object afterwards, because the default
 * ErweiterteRabattKalkulation resets and accumulates ValutaTage on every BerechneRabatt call.
 */
using System.Collections.Generic;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Berechnet das EK-Netto für DispoPlus-Positionen.
  /// </summary>
  public class DispoPlusEkNettoBerechner : IDispoPlusEkNettoBerechner
  {
    private readonly IErweiterteRabattKalkulation _RabattKalkulation;
    private readonly IRabattErmittler _RabattErmittler;

    /// <summary>
    /// Wires the default discount calculation and discount ermittler.
    /// </summary>
    public DispoPlusEkNettoBerechner()
      : this(new ErweiterteRabattKalkulation(), new RabattErmittler())
    {
    }

    /// <summary>
    /// Lets callers supply other implementations of both collaborators.
    /// </summary>
    public DispoPlusEkNettoBerechner(IErweiterteRabattKalkulation rabattKalkulation, IRabattErmittler rabattErmittler)
    {
      _RabattKalkulation = rabattKalkulation;
      _RabattErmittler = rabattErmittler;
    }

    /// <summary>
    /// Berechnet EK-Netto und Valuta für alle Positionen.
    /// </summary>
    /// <param name="positionen">Die Positionen.</param>
    /// <param name="erweiterteRabattParameter">Die erweiterten Rabatte.</param>
    public void BerechneEkNettoFuer(IList<BuchungDispoPlusPosition> positionen, ErweiterteRabattParameter erweiterteRabattParameter)
    {
      foreach (var position in positionen)
      {
        // EkNetto must be computed first: with the default calculation, ValutaTage is set during
        // this call, so reading it earlier would give the previous position's value.
        position.EkNetto = BerechneEkNetto(position.KeyFili, position.EkBrutto, position.EkKosten, erweiterteRabattParameter);
        position.Valuta = _RabattKalkulation.ValutaTage;
      }
    }

    /// <summary>
    /// Berechnet das EK-Netto.
    /// </summary>
    /// <param name="keyFili">Die Filiale.</param>
    /// <param name="ekBrutto">Der Brutto-Preis.</param>
    /// <param name="kosten">Die EK-Kosten.</param>
    /// <param name="erweiterteRabattParameter">Die erweiterten Rabatte.</param>
    /// <returns>Das EK-Netto.</returns>
    public decimal BerechneEkNetto(int keyFili, decimal ekBrutto, decimal kosten, ErweiterteRabattParameter erweiterteRabattParameter)
    {
      var rabatt = BerechneRabatt(keyFili, erweiterteRabattParameter);
      // Combining gross price, total discount and costs is left entirely to the rabatt ermittler.
      return _RabattErmittler.BerechneEkNetto(ekBrutto, rabatt, kosten);
    }

    /// <summary>
    /// Berechnet den Rabatt.
    /// </summary>
    /// <param name="keyFili">Die Filiale.</param>
    /// <param name="erweiterteRabattParameter">Die erweiterten Rabatte.</param>
    /// <returns>Der Rabatt.</returns>
    public decimal BerechneRabatt(int keyFili, ErweiterteRabattParameter erweiterteRabattParameter)
    {
      return _RabattKalkulation.BerechneRabatt(_ErstelleRabattParameter(keyFili, erweiterteRabattParameter));
    }

    private RabatteBerechnenParameter _ErstelleRabattParameter(int keyFili, ErweiterteRabattParameter erweiterteRabattliste)
    {
      // Without extended settings, only the branch key and an empty Akek list are passed, so no
      // Akek discounts apply.
      if (erweiterteRabattliste == null)
      {
        return new RabatteBerechnenParameter { KeyFili = keyFili, AkekListe = new List<Akek>() };
      }

      // A null condition list becomes an empty one, so the Akek filtering never receives null.
      var parameter = new RabatteBerechnenParameter
      {
        KeyFili = keyFili,
        AkekListe = erweiterteRabattliste.KonditionenOhneZusatzRabatte ?? new List<Akek>()
      };

      if (erweiterteRabattliste.Zusatzrabatte != null)
      {
        // The AmAnfang flags decide whether these discounts come before or after the Akek list; in
        // chain (Prozent) mode 10 then 20 gives 10 + 90/100 * 20 = 28.
        parameter.Artikelrabatt = erweiterteRabattliste.Zusatzrabatte.Artikelrabatt;
        parameter.ArtikelrabattAmAnfang = erweiterteRabattliste.Zusatzrabatte.ArtikelrabattAmAnfang;
        parameter.Auftragsrabatt = erweiterteRabattliste.Zusatzrabatte.Auftragsrabatt;
        parameter.AuftragsrabattAmAnfang = erweiterteRabattliste.Zusatzrabatte.AuftragsrabattAmAnfang;
        parameter.SummierungsArtArtikel = erweiterteRabattliste.Zusatzrabatte.SummierungsArtArtikel;
        parameter.SummierungsArtAuftrag = erweiterteRabattliste.Zusatzrabatte.SummierungsArtAuftrag;
      }
      return parameter;
    }
  }
}
