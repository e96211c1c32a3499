using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Filter entry.
    /// </summary>
    [DataContract]
    public class Ferg : AbbildungBasis, IAbbildung
    {
    }
}
