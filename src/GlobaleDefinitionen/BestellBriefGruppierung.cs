/*
 * Members start at 1, so the default value 0 names no grouping.
 */
namespace GlobaleDefinitionen
{
    public enum BestellBriefGruppierung
    {
        FilialeArtikel = 1,
        FilialeArtikelFilialweise = 2,
        ArtikelFiliale = 3


    }
}
