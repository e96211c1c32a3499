using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A plus allocation to book.
    /// </summary>
    [DataContract]
    public class BuchungDispoPlus
    {
    }
}
