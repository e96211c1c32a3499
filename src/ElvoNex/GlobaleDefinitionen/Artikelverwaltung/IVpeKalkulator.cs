using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Vermittelt Funktionen zur Vpe-Berechnung.
    /// </summary>
    public interface IVpeKalkulator
    {
        /// <summary>
        /// Nimmt die Werte eines Artikelstammdatums auf.
        /// </summary>
        /// <param name="artikel">Referenz auf das Artikelstammdatum.</param>
        void SetzeWerteFuer( Agru artikel );

        /// <summary>
        /// Setzt alle anzunehmenden VPE-Werte
        /// </summary>
        /// <param name="vpe1">VPE-Wert</param>
        /// <param name="vpe2">VPE-Wert</param>
        /// <param name="vpe3">VPE-Wert</param>
        /// <param name="vpe4">VPE-Wert</param>
        /// <param name="vpe5">VPE-Wert</param>
        /// <param name="vpe6">VPE-Wert</param>
        void SetzeWerteFuer( decimal? vpe1, decimal? vpe2, decimal? vpe3, decimal? vpe4, decimal? vpe5, decimal? vpe6 );

        /// <summary>
        /// Setzt die Liste der VPE-Werte.
        /// </summary>
        /// <param name="vpeListe">Liste der VPE-Vorgaben.</param>
        void SetzeWerteFuerVpeListe( System.Collections.Generic.List<decimal> vpeListe );

        /// <summary>
        /// Computes DifferenzPlus, DifferenzMinus and IstDieMengePassend for menge against the
        /// packaging-unit values set before.
        /// </summary>
        void KalkuliereFuer( decimal menge );

        /// <summary>
        /// Gibt an, ob Kalkulationsbeschränkungen definiert sind.
        /// </summary>
        bool SindBeschraenkungenDefiniert { get; }

        /// <summary>
        /// Gibt an, ob die Menge passt.
        /// </summary>
        bool IstDieMengePassend { get; }

        /// <summary>
        /// Gibt die herauf zu setzende Mengendifferenz an.
        /// </summary>
        decimal DifferenzPlus { get; }

        /// <summary>
        /// Gibt die herunter zu setzende Mengendifferenz an.
        /// </summary>
        decimal DifferenzMinus { get; }
    }
}
