using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Season.
    /// </summary>
    [DataContract]
    public class Sais : AbbildungBasis, IAbbildung
    {
    }
}
