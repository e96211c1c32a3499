/*
 * Extends IEigenschaftsPruefer with an overload that compares an old and a new string value.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public interface IEigenschaftsPrueferWerteVergleich : IEigenschaftsPruefer
    {
        Aenderung Pruefe( string alterWert, string neuerWert );
    }
}
