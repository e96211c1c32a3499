/*
 * Lists the source file types for import with fixed values 1, 2 and 6. Casting any other integer
 * to this enum gives an unnamed value.
 */
using System.Runtime.CompilerServices;

using ElvoNex.Datenzugriff;

using FileHelpers;

namespace Implementationen.Auswertung
{
    /// <summary>
    /// Festlegung des Quelldateityps.
    /// </summary>
    public enum InbImportTyp
    {
        Ipos = 1,
        Mde = 2,
        Aca = 6,
    }
}
