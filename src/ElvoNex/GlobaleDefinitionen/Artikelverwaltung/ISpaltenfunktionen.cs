using System.Collections.Generic;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Gemeinsam genutzte Funktionen für die Spaltenermittlung innerhalb der Abes-Daten
    /// </summary>
    public interface ISpaltenfunktionen
    {
        /// <summary>
        /// Returns column indices within the AbesGG data.
        /// </summary>
        List<int> ErstelleListeDerVorderenNichtBebuchteSpalten( AbesGG abesGg );

        List<int> ErstelleListeDerNichtBebuchbarenSpalten( AbesGG abesGg );

        List<int> ErstelleListeDerNichtBebuchtenSpalten( AbesGG abesGg );
    }
}
