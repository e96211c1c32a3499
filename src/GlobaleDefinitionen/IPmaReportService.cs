/*
 * Builds a PmaArtikellisteReport from server parameters and AktionArtikellisteParameter report
 * settings.
 */
namespace GlobaleDefinitionen
{
    public interface IPmaReportService
    {
        PmaArtikellisteReport HoleReportFuer(
            ServerParameter parameter, 
            AktionArtikellisteParameter reportParameter);
    }
}
