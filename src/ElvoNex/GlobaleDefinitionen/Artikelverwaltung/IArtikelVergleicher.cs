/*
 * Compares an article's data with the given Agru, Aaus and Attr records and returns the found
 * Aenderung entries.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    using System.Collections.Generic;

    using global::GlobaleDefinitionen;

    public interface IArtikelVergleicher
    {
        IList<Aenderung> Vergleiche( Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr );
    }
}
