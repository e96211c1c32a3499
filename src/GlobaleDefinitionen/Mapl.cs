using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Marketplace.
    /// </summary>
    [DataContract]
    public class Mapl : AbbildungBasis, IAbbildung
    {
    }
}
