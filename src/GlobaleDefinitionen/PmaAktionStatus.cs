using FileHelpers;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The values are explicit and have gaps.
    /// </summary>
    public enum PmaAktionStatus
    {
        Neu = 0
        , PositionenErstellt = 5
        , PreiseErstellt = 7
        // Pmak treats every status from here upward as closed.
        , AbgeschlossenErfolgreich = 10
    }
}
