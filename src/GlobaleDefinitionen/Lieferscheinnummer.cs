using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Delivery note number found by the delivery note search.
    /// </summary>
    [DataContract]
    public class Lieferscheinnummer : AbbildungBasis
    {
    }
}
