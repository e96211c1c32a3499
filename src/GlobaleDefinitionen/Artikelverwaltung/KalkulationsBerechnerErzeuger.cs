/*
 * Each call returns a new KalkulationsBerechner; nothing is cached or shared between calls.
 */
namespace GlobaleDefinitionen.Artikelverwaltung
{
    public class KalkulationsBerechnerErzeuger : IKalkulationsBerechnerErzeuger
    {
        public IKalkulationsBerechner ErzeugeKalkulationsBerechner(KalkulationsBerechnungsart kalkulationsart)
        {
            return new KalkulationsBerechner(kalkulationsart);
        }
    }
}
