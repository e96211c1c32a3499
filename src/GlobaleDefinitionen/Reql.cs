using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Request queue entry.
    /// </summary>
    [DataContract]
    public class Reql : AbbildungBasis, IAbbildung
    {
    }
}
