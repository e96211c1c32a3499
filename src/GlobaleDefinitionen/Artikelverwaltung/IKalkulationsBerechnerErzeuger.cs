/*
 * Lets callers get a calculator for a KalkulationsBerechnungsart without naming
 * KalkulationsBerechner.
 */
namespace GlobaleDefinitionen.Artikelverwaltung
{
    public interface IKalkulationsBerechnerErzeuger
    {
        IKalkulationsBerechner ErzeugeKalkulationsBerechner(KalkulationsBerechnungsart kalkulationsart);
    }
}
