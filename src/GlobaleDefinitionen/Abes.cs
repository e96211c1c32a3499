using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article stock.
    /// </summary>
    [DataContract]
    public class Abes : AbbildungBasis, IAbbildung
    {
    }
}
