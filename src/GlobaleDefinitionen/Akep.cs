using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Price point (Eckpreislage).
    /// </summary>
    [DataContract]
    public class Akep : AbbildungBasis, IAbbildung
    {
    }
}
