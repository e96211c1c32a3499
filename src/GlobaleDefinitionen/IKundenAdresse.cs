/*
 * Customer address fields. kund_kund is a decimal, while rvwp_key_kund is a nullable int.
 */
namespace GlobaleDefinitionen
{
    public interface IKundenAdresse
    {
        decimal kund_kund { get; set; }
        int? rvwp_key_kund { get; set; }
        string adre_firma { get; set; }
        string adre_firma2 { get; set; }
        string adre_name1 { get; set; }
        string adre_name2 { get; set; }
    }
}
