/*
 * Print modes for returns: single print, collective print without or with individual texts, and a
 * customer letter.
 */
using FileHelpers;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    public enum RetourenDruckart
    {
        Einzeldruck = 0,
        SammeldruckOhneEinzelausweisTexte = 1,
        SammeldruckMitEinzelausweisTexte = 2,
        AnschreibenKunde = 3
    }
}
