/*
 * Declares one ratio; KennzahlenBerechner returns umsatz * 100 / wareneinsatz.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public interface IKennzahlenBerechner
    {
        decimal BerechneAqUeberWareneinsatz( decimal umsatz, decimal wareneinsatz );
    }
}
