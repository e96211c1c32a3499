using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Association (Verein).
    /// </summary>
    [DataContract]
    public class Vere : AbbildungBasis, IAbbildung
    {
    }
}
