/*
 * Contract for an export article record carrying its identity number, Agru and Aaus keys and
 * picture count.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Interfaces
{
    public interface IExportArtikelFuerBildKopierer
    {
        int IdentNr { get; set; }
        int KeyAgru { get; set; }
        byte KeyAaus { get; set; }
        byte AnzahlBilder { get; set; }
    }
}
