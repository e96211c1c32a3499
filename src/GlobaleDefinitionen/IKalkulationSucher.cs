/*
 * Finds a VkKalkulation for an ekBrutto/ekNetto pair. Warengruppe, Lieferant, the candidate
 * Kalkulationen and the calculation mode are held as settable state on the same object.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public interface IKalkulationSucher
    {
        VkKalkulation SucheVkKalkulationenFuer(decimal ekBrutto, decimal ekNetto);
        string Warengruppe { get; set; }
        int Lieferant { get; set; }
        IList<VkKalkulation> Kalkulationen { get; set; }
        KalkulationsBerechnungsart KalkulationsBerechnungsArt { get; set; }
    }
}
