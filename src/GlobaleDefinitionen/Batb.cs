using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Document text (Belegtext).
    /// </summary>
    [DataContract]
    public class Batb : AbbildungBasis, IAbbildung
    {
    }
}
