using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Transfer stock.
    /// </summary>
    [DataContract]
    public class Trbe : AbbildungBasis, IAbbildung
    {
    }
}
