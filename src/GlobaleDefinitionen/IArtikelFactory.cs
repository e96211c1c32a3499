/*
 * Factory contract for new article data, with a replaceable Func that supplies the current date.
 */
using System;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {
  public interface IArtikelFactory {

    Artikeldaten ErzeugeArtikel();

    Func<DateTime> AktuellesDatum { get; set; }
  }

}
