using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Bank.
    /// </summary>
    [DataContract]
    public class Bank : AbbildungBasis, IAbbildung
    {
    }
}
