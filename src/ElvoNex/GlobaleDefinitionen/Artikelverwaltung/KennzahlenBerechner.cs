namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class KennzahlenBerechner : IKennzahlenBerechner
    {
        // Abverkaufsquote in percent: the share of the Wareneinsatz that was sold (Umsatz).
        public decimal BerechneAqUeberWareneinsatz(decimal umsatz, decimal wareneinsatz)
        {
            return umsatz * 100m / wareneinsatz;
        }
    }
}
