/*
 * Holds a short Key and an integer Menge as plain data.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class Sortiment
    {
        public short Key { get; set; }
        public int Menge { get; set; }
    }
}
