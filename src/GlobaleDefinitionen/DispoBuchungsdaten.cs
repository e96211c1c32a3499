using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Input of one allocation booking in the batch call of IDispoService.
    /// </summary>
    [DataContract]
    public class DispoBuchungsdaten
    {
    }
}
