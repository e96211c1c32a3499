using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A minus allocation to book.
    /// </summary>
    [DataContract]
    public class BuchungDispoMinus
    {
    }
}
