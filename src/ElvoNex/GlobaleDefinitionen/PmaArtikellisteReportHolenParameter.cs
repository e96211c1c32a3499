/*
 * Property bag with Mandant, KeyPmak and Sortierung and no behaviour of its own.
 */
namespace ElvoNex.GlobaleDefinitionen
{
    public class PmaArtikellisteReportHolenParameter
    {
        public int Mandant { get; set; }
        public int KeyPmak { get; set; }
        public string Sortierung { get; set; }
    }
}
