/*
 * Contract for NOS quantity checks: whether min and max values conflict, and choosing a value
 * above zero.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public interface INosMengenPruefer
    {
        bool PassenMinUndMaxNichtZusammen( decimal? minBest, decimal? maxBest );

        decimal? LiefereWertGroesser0( decimal wert1, decimal? wert2 );
    }
}
