using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Prices of an article for a sale.
    /// </summary>
    [DataContract]
    public class VerkaufsErfassung
    {
    }
}
