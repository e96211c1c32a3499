/*
 * Holds one integer return quantity as a plain settable property.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.Artikel
{
    public class KennzahlenWerteRvwp
    {
        public int Retourenmenge { get; set; }
    }
}
