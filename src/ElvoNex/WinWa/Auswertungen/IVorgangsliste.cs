/*
 * Contract exposing a replaceable list of Vorgang objects.
 */
using System.Collections.Generic;

namespace ElvoNex.WinWa.Auswertungen
{
    public interface IVorgangsliste
    {
        IList<Vorgang> Vorgaenge { get; set; }
    }
}
