using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Exchange rate.
    /// </summary>
    [DataContract]
    public class Kurs : AbbildungBasis, IAbbildung
    {
    }
}
