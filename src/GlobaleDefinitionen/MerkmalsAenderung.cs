/*
 * Modes for applying an attribute change, numbered from 1, so the default value zero matches no
 * member.
 */
using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    public enum MerkmalsAenderung
    {
        Rueckwirkend = 1,
        AbJetzt = 2,
        AusserSaisRueckwirkend = 3,
        Manuell = 4
    }
}
