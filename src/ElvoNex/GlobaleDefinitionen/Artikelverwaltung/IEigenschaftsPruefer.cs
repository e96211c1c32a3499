/*
 * Checks an article against Agru, Aaus and Attr data and returns a single Aenderung.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    using global::GlobaleDefinitionen;

    public interface IEigenschaftsPruefer
    {
        Aenderung Pruefe( Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr );
    }
}
