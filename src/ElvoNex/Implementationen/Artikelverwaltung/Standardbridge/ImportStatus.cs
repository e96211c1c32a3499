/*
 * Import stages from Offen (0) through row and article checks to ImportErfolgreich (7).
 */
namespace ElvoNex.Implementationen.Artikelverwaltung.Standardbridge
{
    public enum ImportStatus
    {
        Offen,
        ZeilenweisePruefungErfolgreich,
        ZeilenweisePruefungFehlgeschlagen,

        ArtikelweisePruefungErfolgreich,
        ArtikelweisePruefungFehlgeschlagen,

        StammdatenAngelegt,
        ArtikelAngelegt,
        ImportErfolgreich,

        /// <summary>
        /// Explicitly 9, so 8 is unused; the next two members become 10 and 11.
        /// </summary>
        ArtikelBereitsVorhanden = 9,
        Erledigt,
        ArtikelAnlegenGescheitert,
    }
}
