/*
 * Turns the encoded size strings of AnbPosition objects into multi-line display text and writes
 * the result back into each position. TrageSortimenteEin filters the list and hands each selected
 * position to TrageSortimenteFuerEin, which picks a parser for each field: values containing "@@"
 * are split into several parts, and other values are parsed as one part. Each part has the form
 * a::b;;c, and its three values become three lines. The customer text is grouped by its first two
 * values instead of being laid out in columns. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
  public class AnbPositionSortimentErmittler : IAnbPositionSortimentErmittler
  {
    /// <summary>
    /// Returns the same collection instance it received, after its elements have been changed; null
    /// input gives null.
    /// </summary>
    public ObservableCollection<AnbPosition> TrageSortimenteEin(ObservableCollection<AnbPosition> liste)
    {
      if (liste != null)
        return _TrageSortimenteEin(liste);

      return null;
    }

    #region private Methoden

    private ObservableCollection<AnbPosition> _TrageSortimenteEin(ObservableCollection<AnbPosition> liste)
    {
      // The filter compares with string.Empty only, so a null field still lets a position through;
      // TrageSortimenteFuerEin then makes the final decision.
      foreach (AnbPosition anbPosition in liste.Where(x=>x.SortimentOffen!=string.Empty || x.SortimentGd != string.Empty || x.SortimentDesAdv != string.Empty))
      {
        TrageSortimenteFuerEin(anbPosition);
      }

      return liste;
    }

    public void TrageSortimenteFuerEin(AnbPosition position)
    {
      // Skips only when all three size strings are empty; null fields among the others become
      // empty strings.
      if (_SindDieSortimenteUngueltig(position))
        return;

      // Each field is overwritten with its formatted text, so after this call it no longer has the
      // a::b;;c form; a whitespace-only field passes the guard above but becomes string.Empty
      // here.
      position.SortimentDesAdv = (position.SortimentDesAdv != null && position.SortimentDesAdv.Contains("@@")) ? _ErmittleSortiment(position.SortimentDesAdv) : _ErmittleEinzelnesSortiment(position.SortimentDesAdv);
      position.SortimentGd = (position.SortimentGd != null && position.SortimentGd.Contains("@@")) ? _ErmittleSortiment(position.SortimentGd) : _ErmittleEinzelnesSortiment(position.SortimentGd);
      position.SortimentOffen = (position.SortimentOffen != null && position.SortimentOffen.Contains("@@")) ? _ErmittleSortiment(position.SortimentOffen) : _ErmittleEinzelnesSortiment(position.SortimentOffen);
      // KundenAnzeigeText is rewritten whenever any size string is set; a null or empty text
      // becomes string.Empty.
      position.KundenAnzeigeText = (position.KundenAnzeigeText != null && position.KundenAnzeigeText.Contains("@@")) ? _ErmittleKundenAnzeigeText(position.KundenAnzeigeText) : _ErmittleEinzelnenKundenAnzeigeText(position.KundenAnzeigeText);
    }

    private bool _SindDieSortimenteUngueltig(AnbPosition position)
    {
      // True for a null position, or when none of the three size strings has any characters;
      // whitespace counts as content in this check.
      return position == null || (string.IsNullOrEmpty(position.SortimentDesAdv) && (string.IsNullOrEmpty(position.SortimentGd) && string.IsNullOrEmpty(position.SortimentOffen)));
    }

    /// <summary>
    /// Das Sortiment wird als ein einziger String erwartet. Dabei enthält das Sortiment
    /// nur den Anteil einer Position am Sortiment. Der Anteil ist definiert durch:
    /// Menge1::Menge2;;Menge3
    /// Menge1::Menge2;;Menge3@@Menge1::Menge2;;Menge3
    /// </summary>
    /// <param name="sortiment"></param>
    /// <returns></returns>
    private string _ErmittleEinzelnesSortiment(string sortiment)
    {
      // Expects a single a::b;;c part; without "::" followed by ";;" the index access below throws
      // IndexOutOfRangeException.
      if (string.IsNullOrWhiteSpace(sortiment))
        return string.Empty;

      string[] aufteilung = sortiment.Split(new[] { "::" }, StringSplitOptions.None);
      string[] weitereAufteilung = aufteilung[1].Split(new[] { ";;" }, StringSplitOptions.None);


      // Each value is right-aligned to a width of 7, and longer values are kept whole; for example
      // "3::5;;2" gives "      3", "      5" and "      2", joined by CRLF.
      string vorfuehrGroesse = aufteilung[0].PadLeft(7);
      string bestellGroesse = weitereAufteilung[0].PadLeft(7);
      string reserveGroesse = weitereAufteilung[1].PadLeft(7);

      return string.Format("{0}\r\n{1}\r\n{2}", vorfuehrGroesse, bestellGroesse, reserveGroesse);
    }

    private string _ErmittleSortiment(string sortiment)
    {
      if (string.IsNullOrWhiteSpace(sortiment))
        return string.Empty;

      string vm = string.Empty;
      string vbm = string.Empty;
      string vbrm = string.Empty;

      // Empty pieces, such as the one after a trailing "@@", are dropped before parsing.
      string[] sortimenteAufgeteilt = sortiment.Split(new[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);

      foreach (string s in sortimenteAufgeteilt)
      {
        string[] aufteilung = s.Split(new[] { "::" }, StringSplitOptions.None);
        string[] weitereAufteilung = aufteilung[1].Split(new[] { ";;" }, StringSplitOptions.None);

        var vorfuehrGroesse = aufteilung[0].PadLeft(7);
        var bestellGroesse = weitereAufteilung[0].PadLeft(7);
        var reserveGroesse = weitereAufteilung[1].PadLeft(7);

        // Parts are appended side by side, so line one holds every first value, line two every
        // second and line three every third; for example "1::2;;3@@4::5;;6" gives "      1
        // 4", "      2      5" and "      3      6".
        vm += vorfuehrGroesse;
        vbm += bestellGroesse;
        vbrm += reserveGroesse;
      }

      return string.Format("{0}\r\n{1}\r\n{2}", vm, vbm, vbrm);
    }

    private string _ErmittleEinzelnenKundenAnzeigeText(string text)
    {
      if (string.IsNullOrEmpty(text))
        return string.Empty;

      // Appending "@@" sends the single text through the multi-part parser, and RemoveEmptyEntries
      // drops the empty piece after it.
      text += "@@";
      return this._ErmittleKundenAnzeigeText(text);
    }

    private string _ErmittleKundenAnzeigeText(string text)
    {
      if (string.IsNullOrWhiteSpace(text))
        return string.Empty;

      string kundenAnzeige = string.Empty;

      string[] teiler = text.Split(new[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);

      //Enthält die Sortimente, die doppelt aufgelistet wurden, in der Summierung
      Dictionary<string, string> kundenAnzeigDopplungAufloesungDicitionary = new Dictionary<string, string>();

      foreach (string s in teiler)
      {
        string[] aufteilung = s.Split(new[] { "::" }, StringSplitOptions.None);
        string[] weitereAufteilung = aufteilung[1].Split(new[] { ";;" }, StringSplitOptions.None);

        //Füllt den KundenSummenDicitionary
        string questGroesse = aufteilung[0].Trim() + " " + weitereAufteilung[0].Trim();
        // Values are trimmed, so " S" and "S" fall under the same key.
        string rauhreifGroesse = weitereAufteilung[1].Trim();

        // The first occurrence of a key stores its third value plus a space, or an empty string
        // when that value is blank.
        if (!kundenAnzeigDopplungAufloesungDicitionary.ContainsKey(questGroesse))
        {
          kundenAnzeigDopplungAufloesungDicitionary[questGroesse] = (string.IsNullOrWhiteSpace(rauhreifGroesse)) ? string.Empty : rauhreifGroesse + " ";
        }
        else //Da ist schon was drauf
        {
          string bestaendeskundenAnzeige = kundenAnzeigDopplungAufloesungDicitionary[questGroesse];
          // Contains is a substring test, so once "XL " is stored a later "L" is not added, and a
          // blank value is never added; for example "S::M;;L@@S::M;;XL@@S::M;;L" gives the key "S
          // M" with the value "L XL ".
          if (!bestaendeskundenAnzeige.Contains(rauhreifGroesse))
          {
            bestaendeskundenAnzeige = bestaendeskundenAnzeige + rauhreifGroesse + " ";
            kundenAnzeigDopplungAufloesungDicitionary[questGroesse] = bestaendeskundenAnzeige;
          }
        }
      }

      // Each key becomes one line and its collected values the next line, in the dictionary's
      // enumeration order.
      foreach (KeyValuePair<string, string> keyValuePair in kundenAnzeigDopplungAufloesungDicitionary)
      {
        kundenAnzeige += keyValuePair.Key + "\r\n";
        kundenAnzeige += keyValuePair.Value + "\r\n";
      }

      // Output made only of whitespace is turned into string.Empty; for example "::;;" gives the
      // key " " with an empty value, so the result is empty.
      if (!string.IsNullOrWhiteSpace(kundenAnzeige))
        return kundenAnzeige;

      return string.Empty;
    }
    #endregion
  }
}
