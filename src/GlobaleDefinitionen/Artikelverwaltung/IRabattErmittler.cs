/*
 * Declares the two discount calculations: percentage from gross, net and costs, and net from
 * gross, percentage and costs.
 */
namespace GlobaleDefinitionen.Artikelverwaltung
{
    public interface IRabattErmittler
    {
        decimal BerechneRabatt(decimal ekBrutto, decimal ekNetto, decimal ekKosten);
        decimal BerechneEkNetto(decimal ekBrutto, decimal rabattProz, decimal ekKosten);
    }
}
