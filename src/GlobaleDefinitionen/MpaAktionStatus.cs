/*
 * Mpa action states with gaps: new 0, positions created 5, prices created 7.
 */
using FileHelpers;

namespace GlobaleDefinitionen
{
    public enum MpaAktionStatus
    {
        Neu = 0, PositionenErstellt = 5, PreiseErstellt = 7
    }
}
